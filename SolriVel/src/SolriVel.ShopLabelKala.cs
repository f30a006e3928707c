/*
 * Builds one fixed-layout byte frame per public method and hands it to sendTOcom, returning
 * whether the send path succeeded. Each method follows the same sequence. isReadyForSendCommand
 * gates the call, except in _SetKala, and _InitializForSendCommand is called with a per-method
 * number. A byte array is then filled with UniqueCodePC, the frame length, a
 * NewProtocolCommandNumber code and any payload, and BSD fills byte 1 over the finished array. The
 * bytes are mapped to chars through code page 1256, sent, the raw result is logged, and
 * TeminatingSendCommand produces the value returned. Text payloads pass through
 * FillConvertStringToCodeDesimal first, and multi-byte numbers are written low byte first.
 */
using System;
using System.Diagnostics;
using System.Management;
using System.Text;
using System.Data;

namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// Sends the shop name in a fixed 52-byte frame: 4 header bytes then up to 48 name bytes,
        /// zero-padded when shorter.
        /// </summary>
        public bool _SetShopName(string ShopName)
        {
            // result starts false, so a call made while isReadyForSendCommand reports not ready
            // returns false at once, without calling _InitializForSendCommand, building a frame,
            // sending or logging anything.
            var result = false;
            if (isReadyForSendCommand())
            {
                // Each command shares the same frame header: byte 0 the PC code, byte 1 the BSD
                // checksum, byte 2 the total frame length, byte 3 the command code.
                this._InitializForSendCommand((byte) 18);
                // The frame is always 52 bytes whatever the name length. A short name leaves
                // trailing zero bytes, and those zeros are passed to BSD and sent along with the
                // rest of the array.
                var Len = System.Convert.ToByte((4 + 48));
                var par = new byte[(4 + 48)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetShopName);
                // A null ShopName makes Trim throw NullReferenceException here. That happens after
                // _InitializForSendCommand has already run, so neither sendTOcom nor
                // TeminatingSendCommand is reached and nothing is logged.
                var NewShopName = ShopName.Trim();
                var temp = "";
                // The text is turned into a comma-separated list of decimal byte codes, one per
                // character, which is split and written byte by byte.
                FillConvertStringToCodeDesimal(NewShopName, ref temp);
                // Example: if the converted list is "65,66", st holds two entries, bytes 4 and 5
                // become 65 and 66, and bytes 6 to 51 stay zero.
                var st = temp.Split(',');
                try
                {
                    for (int i = 0; i < st.Length; i++)
                    {
                        // This guard lets index 48 through, and 4 + 48 is past the 52-byte array;
                        // that write throws IndexOutOfRangeException, which the empty catch
                        // swallows, so the name is cut at 48 bytes and the frame still goes out.
                        if (i > 48)
                        {
                            break;
                        }
                        // Each entry must parse as a number from 0 to 255. An entry that does not
                        // parse, or that exceeds 255, makes Convert.ToByte throw, the catch below
                        // ends the copy there, and the bytes already written are still sent.
                        par[4 + i] = System.Convert.ToByte(st[i]);
                    }
                }
                catch (Exception E)
                {
                }
                // The checksum is computed only after all payload bytes are in place; writing any
                // byte after this line would send a frame whose checksum does not match.
                par[1] = BSD(par);
                // Code page 1256 maps each byte to a char for sendTOcom; sendTOcom is handed the
                // same Len that was written into byte 2.
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetShopName :" + result.ToString()));
                // The send result is logged before TeminatingSendCommand runs, so the log shows
                // the raw send result, not the final value returned.
                result = TeminatingSendCommand(result);
            }
            // Returns false when not ready; otherwise it returns whatever TeminatingSendCommand
            // makes of the raw send result.
            return result;
        }
        /// <summary>
        /// Sends a 5-byte frame whose only payload is Currency at index 4. Any byte value from 0 to
        /// 255 is passed through unchanged, with no range check in this method.
        /// </summary>
        public bool _SetCurrency(byte Currency)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                // Every method in this class passes _InitializForSendCommand its own number, and
                // no two methods here share one. The call always comes before the frame is built
                // and before sendTOcom.
                this._InitializForSendCommand((byte) 25);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetCurrency);
                // Example: Currency 2 gives the frame UniqueCodePC, the BSD result, 5, the
                // _PCCmd_SetCurrency code, then 2. The BSD result is filled in on the next line.
                par[4] = Currency;
                par[1] = BSD(par);
                // Code page 1256 is single-byte, so the char array holds exactly one char per
                // frame byte and its length matches Len.
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetCurrency :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// A request with no payload: the frame is just the 4 header bytes, so Len is 4 and byte 3
        /// alone tells which item is asked for.
        /// </summary>
        public bool _GetIdleText()
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 26);
                var Len = System.Convert.ToByte(4);
                var par = new byte[4];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetIdleText);
                // With no payload, BSD works over only the PC code, byte 1 still at its default of
                // zero, the length 4 and the command code.
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetIdleText :" + result.ToString()));
                result = this.TeminatingSendCommand(result);
            }
            // Only the send outcome is returned. This method hands the caller no idle text,
            // whatever the device sends back.
            return result;
        }
        /// <summary>
        /// The frame length is 4 plus the untrimmed text length, while the bytes come from the
        /// trimmed text, so surrounding spaces leave zero bytes at the end of the frame.
        /// </summary>
        public bool _SetIdleText(string IdleText)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 27);
                // Unchecked cast: a text of 252 characters or more wraps the length byte. Example:
                // 300 characters gives 304, which becomes 48, so the array holds only 44 text
                // bytes and the rest is lost through the caught exception.
                var Len = unchecked((byte) (4 + IdleText.Length));
                // The array is sized from the wrapped Len, so the length in byte 2, the value
                // given to sendTOcom and the array length always agree.
                var par = new byte[Len];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetIdleText);
                // Example: "  Hi  " has length 6, so Len is 10 and the array is 10 bytes. The
                // trimmed "Hi" fills bytes 4 and 5 with one code per character, and bytes 6 to 9
                // stay zero.
                var NewShopName = IdleText.Trim();
                var temp = "";
                FillConvertStringToCodeDesimal(NewShopName, ref temp);
                var st = temp.Split(',');
                try
                {
                    for (int i = 0; i < st.Length; i++)
                    {
                        // With the array sized from the text length, index 4 + i reaches the end
                        // before 200 for most input, so the array size is what limits the text.
                        if (i > 200)
                        {
                            break;
                        }
                        // Text shorter than the array ends the loop at st.Length with no
                        // exception, and no padding step is needed because a new array starts
                        // zeroed.
                        par[4 + i] = System.Convert.ToByte(st[i]);
                    }
                }
                catch (Exception E)
                {
                }
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetIdleText :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Same 5-byte single-parameter layout as _SetCurrency. IdleTime is written unchanged at
        /// index 4, and no range check is made here.
        /// </summary>
        public bool _SetIdleTime(byte IdleTime)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 28);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetIdleTime);
                par[4] = IdleTime;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetIdleTime :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// IdleMode goes out unchanged as byte 4. Only the command code in byte 3 and the number
        /// given to _InitializForSendCommand tell this frame apart from the other one-byte setters.
        /// </summary>
        public bool _SetIdleMode(byte IdleMode)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 29);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetIdleMode);
                par[4] = IdleMode;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetIdleMode :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Example: IdleSpeed 3 sends five bytes: UniqueCodePC, the BSD result, 5, the
        /// _PCCmd_SetIdleTextSpeed code, then 3.
        /// </summary>
        public bool _SetIdleTextSpeed(byte IdleSpeed)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 30);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetIdleTextSpeed);
                par[4] = IdleSpeed;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetIdleTextSpeed :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// No mapping is applied to IdleTextDisplayType, so the caller's byte is exactly what lands
        /// at index 4.
        /// </summary>
        public bool _SetIdleTextDisplayType(byte IdleTextDisplayType)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 31);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetIdleTextDisplayType);
                par[4] = IdleTextDisplayType;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetIdleTextDisplayType :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Header-only query like _GetIdleText. A false return can come from isReadyForSendCommand,
        /// from sendTOcom or from TeminatingSendCommand, and the caller gets only the bool, so the
        /// three cases look the same.
        /// </summary>
        public bool _GetScaleNo()
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 34);
                var Len = System.Convert.ToByte(4);
                var par = new byte[4];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetScaleNo);
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetScaleNo :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// ScaleNo reaches byte 4 unchanged. 0 and 255 are sent like any other value, since the
        /// parameter type already limits it to one byte.
        /// </summary>
        public bool _SetScaleNo(byte ScaleNo)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 35);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetScaleNo);
                par[4] = ScaleNo;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetScaleNo :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Same 4-byte header-only request shape as _GetScaleNo, with only the command code and
        /// initialization number changed.
        /// </summary>
        public bool _GetBoothNo()
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 36);
                var Len = System.Convert.ToByte(4);
                var par = new byte[4];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetBoothNo);
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetBoothNo :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// BoothNo is written raw at index 4 with no check, and the frame length stays at 5.
        /// </summary>
        public bool _SetBoothNo(byte BoothNo)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 37);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetBoothNo);
                par[4] = BoothNo;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetBoothNo :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Header-only request. The label text is not part of the frame and is not returned by this
        /// method.
        /// </summary>
        public bool _GetLabelFirstMessage()
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 38);
                var Len = System.Convert.ToByte(4);
                var par = new byte[4];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetLabelFirstMessage);
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetLabelFirstMessage :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Fixed 56-byte frame with 52 text bytes; the i &gt; 56 guard is never hit before the
        /// array ends, and the write past index 55 throws and is swallowed, which cuts the text at
        /// 52 bytes.
        /// </summary>
        public bool _SetLabelFirstMessage(string LabelFirstMessage)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 39);
                // Len is the constant 56 whatever the message length, so a short message is
                // followed by zero bytes and the full 56-byte frame is always sent.
                var Len = System.Convert.ToByte(56);
                var par = new byte[56];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetLabelFirstMessage);
                // A null LabelFirstMessage makes Trim throw NullReferenceException before the
                // frame is complete, after _InitializForSendCommand has already run.
                var NewShopName = LabelFirstMessage.Trim();
                var temp = "";
                FillConvertStringToCodeDesimal(NewShopName, ref temp);
                var st = temp.Split(',');
                try
                {
                    for (int i = 0; i < st.Length; i++)
                    {
                        if (i > 56)
                        {
                            break;
                        }
                        // A blank or non-numeric entry also stops the copy through the same catch.
                        // The bytes written before it are kept, and the frame still goes out with
                        // its checksum taken afterwards.
                        par[4 + i] = System.Convert.ToByte(st[i]);
                    }
                }
                catch (Exception E)
                {
                }
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetLabelFirstMessage :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Header-only request, the counterpart of _GetLabelFirstMessage, with only the command
        /// code and initialization number differing.
        /// </summary>
        public bool _GetLabelLastMessage()
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 40);
                var Len = System.Convert.ToByte(4);
                var par = new byte[4];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetLabelLastMessage);
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetLabelLastMessage :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Same layout and cut-off as the first label message: 56-byte frame, text cut at 52 bytes
        /// by the caught out-of-range write.
        /// </summary>
        public bool _SetLabelLastMessage(string LabelLastMessage)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 41);
                var Len = System.Convert.ToByte(56);
                var par = new byte[56];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetLabelLastMessage);
                // Trimming means leading and trailing white space never reaches the label; spaces
                // inside the text are kept and converted like any other character.
                var NewShopName = LabelLastMessage.Trim();
                var temp = "";
                FillConvertStringToCodeDesimal(NewShopName, ref temp);
                var st = temp.Split(',');
                try
                {
                    for (int i = 0; i < st.Length; i++)
                    {
                        if (i > 56)
                        {
                            break;
                        }
                        // As in _SetLabelFirstMessage, index 4 + i passes 55 at i = 52, and the
                        // write that throws there is what ends the copy.
                        par[4 + i] = System.Convert.ToByte(st[i]);
                    }
                }
                catch (Exception E)
                {
                }
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetLabelLastMessage :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Five-byte frame whose only payload is the flag byte at index 4.
        /// </summary>
        public bool _SetBarcodeDigitsPrint(bool Type)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 42);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetBarcodeDigitsPrint);
                // The flag travels as one byte, 1 for true and 0 for false; the same encoding is
                // used by the other bool setters in this class.
                par[4] = Convert.ToByte(Type ? 1 : 0);
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetBarcodeDigitsPrint :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Type true sends 1 and false sends 0 at byte 4, so no other value can reach this byte
        /// through this method.
        /// </summary>
        public bool _SetLabelDigitFaEn(bool Type)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 43);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetLabelDigitFaEn);
                par[4] = Convert.ToByte(Type ? 1 : 0);
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetLabelDigitFaEn :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Because Type is a bool, byte 4 is limited to 0 or 1 here, unlike
        /// _SetResetLabelNumberMode, which passes any byte.
        /// </summary>
        public bool _SetLabelExitMode(bool Type)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 44);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetLabelExitMode);
                par[4] = Convert.ToByte(Type ? 1 : 0);
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetLabelExitMode :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Mode is a raw byte sent with no check, so all 256 values can reach index 4.
        /// </summary>
        public bool _SetResetLabelNumberMode(byte Mode)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 45);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetResetLabelNumberMode);
                par[4] = Mode;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetResetLabelNumberMode :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Unlike the header-only getters, this query carries one payload byte, MemoryKey at index
        /// 4, which makes a 5-byte frame.
        /// </summary>
        public bool _GetKalaCodeOfMemory(byte MemoryKey)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 46);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetKalaCodeOfMemory);
                par[4] = MemoryKey;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetKalaCodeOfMemory :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// The product code goes out as two bytes, low byte first. Example: 1000 gives kc2=232 at
        /// byte 5 and kc1=3 at byte 6. A code below zero or above 65535 makes Convert.ToByte throw,
        /// and nothing catches it.
        /// </summary>
        public bool _SetKalaCodeOfMemory(byte MemoryKey, int KalaCode)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 47);
                var Len = System.Convert.ToByte((4 + 3));
                var par = new byte[(4 + 3)];
                // Both code bytes are computed before any frame byte is set, so an out-of-range
                // KalaCode throws here, after _InitializForSendCommand but before sendTOcom.
                // Example: 65535 gives kc1 = 255 and kc2 = 255. 65536 gives kc1 = 256 and throws.
                // -1 gives kc1 = 0, because C# division truncates toward zero, but kc2 = -1
                // throws.
                var kc1 = System.Convert.ToByte((KalaCode / 256));
                var kc2 = System.Convert.ToByte((KalaCode % 256));
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetKalaCodeOfMemory);
                // Layout is MemoryKey at 4, then the code low byte at 5 and high byte at 6, for 7
                // bytes in all.
                par[4] = MemoryKey;
                par[5] = kc2;
                par[6] = kc1;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetKalaCodeOfMemory :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Five-byte query with the group number at index 4, the same shape as
        /// _GetKalaCodeOfMemory.
        /// </summary>
        public bool _GetKalaGroup(byte kalaGroupNo)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 53);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetKalaGroup);
                par[4] = kalaGroupNo;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetKalaGroup :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Builds a 28-byte group record: group number at 4, active flag at 5 (170 for on, 0 for
        /// off), name from byte 6.
        /// </summary>
        public bool _SetKalaGroup(byte KalaGroupNo, bool Activity, string Name)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 54);
                // 28 bytes are 4 header bytes, the group number, the active flag and 22 name
                // bytes.
                var Len = System.Convert.ToByte((4 + 24));
                var par = new byte[(4 + 24)];
                // A null Name makes Trim throw NullReferenceException after
                // _InitializForSendCommand has run and before anything is sent.
                var NewShopName = Name.Trim();
                var temp = "";
                FillConvertStringToCodeDesimal(NewShopName, ref temp);
                var st = temp.Split(',');
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetKalaGroup);
                par[4] = KalaGroupNo;
                // This flag uses 170 for active and 0 for inactive, while product records use 170
                // and 255.
                par[5] = System.Convert.ToByte(Activity ? 170 : 0);
                // There is no try here, unlike the other text senders: the guard stops the name
                // at 22 bytes, the room left in the 28-byte array.
                for (int i = 0; i < st.Length; i++)
                {
                    if (i > 21)
                    {
                        break;
                    }
                    // With no try, an entry Convert.ToByte cannot parse, or one above 255, throws
                    // out of the method before BSD and sendTOcom run, so nothing is sent or
                    // logged.
                    par[6 + i] = System.Convert.ToByte(st[i]);
                }
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetKalaGroup :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Five-byte query carrying DiscountGroupNo at index 4.
        /// </summary>
        public bool _GetDiscountGroup(byte DiscountGroupNo)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 55);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetDiscountGroup);
                par[4] = DiscountGroupNo;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetDiscountGroup :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Builds a 26-byte discount group frame: group number at 4, percent at 5, name from byte
        /// 6.
        /// </summary>
        public bool _SetDiscountGroup(byte DiscountGroupNo, byte DiscountPercent, string Name)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 56);
                // 26 bytes are 4 header bytes, the group number, the percent and 20 name bytes.
                var Len = System.Convert.ToByte((4 + 22));
                var par = new byte[(4 + 22)];
                var NewShopName = Name.Trim();
                var temp = "";
                FillConvertStringToCodeDesimal(NewShopName, ref temp);
                var st = temp.Split(',');
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetDiscountGroup);
                par[4] = DiscountGroupNo;
                // DiscountPercent is sent as a raw byte, and no limit is applied in this method,
                // so any value up to 255 goes out unchanged.
                par[5] = DiscountPercent;
                try
                {
                    for (int i = 0; i < st.Length; i++)
                    {
                        // The array ends at index 25, so only 20 name bytes fit; the guard would
                        // allow 21, and that extra write throws and is swallowed, leaving the
                        // frame with the first 20 bytes.
                        if (i > 20)
                        {
                            break;
                        }
                        par[6 + i] = System.Convert.ToByte(st[i]);
                    }
                }
                catch (Exception E)
                {
                }
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetDiscountGroup :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Header-only request. The value it asks for is not returned by this method; only the send
        /// outcome is.
        /// </summary>
        public bool _GetEmalTakhfif()
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 57);
                var Len = System.Convert.ToByte(4);
                var par = new byte[4];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetEmalTakhfif);
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetEmalTakhfif :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// The bool becomes 1 or 0 at index 4, the same encoding as the other bool setters.
        /// </summary>
        public bool _SetEmalTakhfif(bool Type)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 58);
                var Len = System.Convert.ToByte((4 + 1));
                var par = new byte[(4 + 1)];
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetEmalTakhfif);
                par[4] = Convert.ToByte(Type ? 1 : 0);
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetEmalTakhfif :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// All product getters below send the same 6-byte frame: the product code at 4-5, low byte
        /// first, with only the command code changing.
        /// </summary>
        public bool _GetKala(short Code)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 59);
                var Len = System.Convert.ToByte((4 + 2));
                var par = new byte[(4 + 2)];
                // A negative short makes Code / 256 negative, and Convert.ToByte throws
                // OverflowException, so only codes 0 through 32767 can be sent.
                var kc1 = System.Convert.ToByte((Code / 256));
                // Example: Code 300 gives kc1 = 1 and kc2 = 44, so byte 4 is 44 and byte 5 is 1.
                // For -1 to -255, Code / 256 is 0, but the remainder is negative and
                // Convert.ToByte throws anyway.
                var kc2 = System.Convert.ToByte((Code % 256));
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetKala);
                // Low byte first: kc2 goes to index 4 and kc1 to index 5, the same order _SetKala
                // uses for the code at bytes 4 and 5.
                par[4] = kc2;
                par[5] = kc1;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetKala :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Same 6-byte code query as _GetKala. Because Code is a short, product codes above 32767
        /// cannot be queried here, even though _SetKalaCodeOfMemory takes codes up to 65535.
        /// </summary>
        public bool _GetKalaActive(short Code)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 60);
                var Len = System.Convert.ToByte((4 + 2));
                var par = new byte[(4 + 2)];
                var kc1 = System.Convert.ToByte((Code / 256));
                var kc2 = System.Convert.ToByte((Code % 256));
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetKalaActive);
                par[4] = kc2;
                par[5] = kc1;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetKalaActive :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Only the command code and the number given to _InitializForSendCommand differ from
        /// _GetKala. The same code range and overflow behavior apply.
        /// </summary>
        public bool _GetKalaName(short Code)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 61);
                var Len = System.Convert.ToByte((4 + 2));
                var par = new byte[(4 + 2)];
                var kc1 = System.Convert.ToByte((Code / 256));
                var kc2 = System.Convert.ToByte((Code % 256));
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetKalaName);
                par[4] = kc2;
                par[5] = kc1;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetKalaName :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Same code query shape. The reply is not returned, so the bool reports only the send
        /// path.
        /// </summary>
        public bool _GetKalaBarcode(short Code)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 62);
                var Len = System.Convert.ToByte((4 + 2));
                var par = new byte[(4 + 2)];
                var kc1 = System.Convert.ToByte((Code / 256));
                var kc2 = System.Convert.ToByte((Code % 256));
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetKalaBarcode);
                par[4] = kc2;
                par[5] = kc1;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetKalaBarcode :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Same 6-byte layout as the other product getters, with the code split low byte first.
        /// </summary>
        public bool _GetKalaVaziat(short Code)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 63);
                var Len = System.Convert.ToByte((4 + 2));
                var par = new byte[(4 + 2)];
                var kc1 = System.Convert.ToByte((Code / 256));
                var kc2 = System.Convert.ToByte((Code % 256));
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetKalaVaziat);
                par[4] = kc2;
                par[5] = kc1;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetKalaVaziat :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Same code query. Any negative Code throws OverflowException before the frame is sent.
        /// </summary>
        public bool _GetKalaFiForosh(short Code)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 64);
                var Len = System.Convert.ToByte((4 + 2));
                var par = new byte[(4 + 2)];
                var kc1 = System.Convert.ToByte((Code / 256));
                var kc2 = System.Convert.ToByte((Code % 256));
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetKalaFiForosh);
                par[4] = kc2;
                par[5] = kc1;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetKalaFiForosh :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Same code query shape, with only the command code changed.
        /// </summary>
        public bool _GetKalaGorooh(short Code)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 65);
                var Len = System.Convert.ToByte((4 + 2));
                var par = new byte[(4 + 2)];
                var kc1 = System.Convert.ToByte((Code / 256));
                var kc2 = System.Convert.ToByte((Code % 256));
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetKalaGorooh);
                par[4] = kc2;
                par[5] = kc1;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetKalaGorooh :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Same code query shape. The value asked for is not part of the frame.
        /// </summary>
        public bool _GetKalaTarikhTolid(short Code)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 66);
                var Len = System.Convert.ToByte((4 + 2));
                var par = new byte[(4 + 2)];
                var kc1 = System.Convert.ToByte((Code / 256));
                var kc2 = System.Convert.ToByte((Code % 256));
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetKalaTarikhTolid);
                par[4] = kc2;
                par[5] = kc1;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetKalaTarikhTolid :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Same code query shape, with only the command code and initialization number changed.
        /// </summary>
        public bool _GetKalaTarikhEngheza(short Code)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 67);
                var Len = System.Convert.ToByte((4 + 2));
                var par = new byte[(4 + 2)];
                var kc1 = System.Convert.ToByte((Code / 256));
                var kc2 = System.Convert.ToByte((Code % 256));
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetKalaTarikhEngheza);
                par[4] = kc2;
                par[5] = kc1;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetKalaTarikhEngheza :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Same code query shape as the other product getters.
        /// </summary>
        public bool _GetKalaGoroohTakhfif(short Code)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 68);
                var Len = System.Convert.ToByte((4 + 2));
                var par = new byte[(4 + 2)];
                var kc1 = System.Convert.ToByte((Code / 256));
                var kc2 = System.Convert.ToByte((Code % 256));
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetKalaGoroohTakhfif);
                par[4] = kc2;
                par[5] = kc1;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetKalaGoroohTakhfif :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Last of the product getters. Its 6-byte layout matches _GetKala.
        /// </summary>
        public bool _GetKalaSharh(short Code)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 69);
                var Len = System.Convert.ToByte((4 + 2));
                var par = new byte[(4 + 2)];
                var kc1 = System.Convert.ToByte((Code / 256));
                var kc2 = System.Convert.ToByte((Code % 256));
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_GetKalaSharh);
                par[4] = kc2;
                par[5] = kc1;
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_GetKalaSharh :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
        /// <summary>
        /// Builds one 96-byte product record: header in bytes 0-3, code at 4-5, active flag at 6,
        /// name at 7-36, barcode length at 37, barcode digits at 38-50, status at 51, price at
        /// 52-55, group at 56, production date at 57-60, expiry date at 61-64, discount group at
        /// 65, description at 66-95. Unlike the other senders it does not check
        /// isReadyForSendCommand before sending.
        /// </summary>
        public bool _SetKala(short Code, bool Active, string Name, byte LenBarcode, string Barcode, byte Vaziat, long FiForoosh, byte Gorooh, int YearTarikhTolid, byte MonthTarikhTolid, byte DayTarikhTolid, short YearTarikhEngheza, byte MonthTarikhEngheza, byte DayTarikhEngheza, byte GoroohTakhfif, string Sharh)
        {
            // With no readiness gate, result is always replaced by the send path below unless an
            // exception is thrown first.
            var result = false;
            // _InitializForSendCommand runs unconditionally, before any argument is converted or
            // checked, so a later exception leaves it called with nothing sent.
            this._InitializForSendCommand((byte) 70);
            // 96 bytes are 4 header bytes and 92 payload bytes, a fixed size whatever the text
            // lengths.
            var Len = System.Convert.ToByte((4 + 92));
            var par = new byte[(4 + 92)];
            // The code is split as in _GetKala: any negative Code throws here, and Code 300 gives
            // kc1 = 1 and kc2 = 44.
            var kc1 = System.Convert.ToByte((Code / 256));
            var kc2 = System.Convert.ToByte((Code % 256));
            // A null Name, Sharh or Barcode throws NullReferenceException at its first use, before
            // anything is sent.
            var NewShopName = Name.Trim();
            var temp = "";
            FillConvertStringToCodeDesimal(NewShopName, ref temp);
            var st = temp.Split(',');
            // st has already been split from temp, so resetting temp and reusing it for Sharh does
            // not change the name codes held in st.
            NewShopName = Sharh.Trim();
            temp = "";
            FillConvertStringToCodeDesimal(NewShopName, ref temp);
            var st1 = temp.Split(',');
            // Only 8- or 13-character barcodes are kept; any other length, empty included, is
            // replaced by thirteen zeros, which is treated below as "no barcode".
            if (Barcode.Length != 8 && (Barcode.Length != 13))
            {
                // Example: a 12-character barcode does not match 8 or 13, so it is replaced by the
                // placeholder rather than padded, and it goes out as no barcode.
                Barcode = "0000000000000";
            }
            else if (Barcode.Length > 0)
            {
                // A kept barcode is already 8 or 13 long, so these padding loops (to 7 or 12)
                // never add a zero; the length written to byte 37 is therefore 8 or 13.
                if (Barcode.Length <= 8)
                {
                    while (Barcode.Length < 7)
                    {
                        Barcode = ("0" + Barcode).Trim();
                    }
                }
                else
                {
                    if (Barcode.Length <= 13)
                    {
                        while (Barcode.Length < 12)
                        {
                            Barcode = ("0" + Barcode).Trim();
                        }
                    }
                }
            }
            LenBarcode = System.Convert.ToByte(Barcode.Length);
            // Each barcode character becomes one byte; at most the first 13 are copied into bytes
            // 38-50.
            var nb = this.FillConvertBarcodeStringToDigit(Barcode);
            long fi = FiForoosh;
            // The price is split into four bytes, most significant first, then stored low byte
            // first at 52-55. Example: 1000000 gives fi5=0, fi4=15, fi3=66, fi2=64, since 15*65536
            // + 66*256 + 64 = 1000000. A price of 2^32 or more, or a negative one, makes
            // Convert.ToByte throw OverflowException.
            var fi5 = System.Convert.ToByte((fi / (256L * 256L * 256L)));
            // Each % strips the byte just taken, so the next division sees only the lower part.
            // For 1000000 the remainders are 1000000, then 16960, then 64.
            fi = (fi % (256L * 256L * 256L));
            var fi4 = System.Convert.ToByte((fi / 65536L));
            fi = (fi % 65536L);
            var fi3 = System.Convert.ToByte((fi / 256L));
            fi = (fi % 256L);
            var fi2 = System.Convert.ToByte(fi);
            // Years are split into high and low byte and stored low byte first. Example: 1402
            // gives tolid1=5, tolid2=122, since 5*256 + 122 = 1402. A year above 65535 or below
            // zero throws OverflowException.
            var tolid1 = System.Convert.ToByte((YearTarikhTolid / 256));
            var tolid2 = System.Convert.ToByte((YearTarikhTolid % 256));
            // The expiry year is a short, so years above 32767 cannot be passed at all. A negative
            // one makes the remainder negative and throws here, as the production year does.
            var enghza1 = System.Convert.ToByte((YearTarikhEngheza / 256));
            var enghza2 = System.Convert.ToByte((YearTarikhEngheza % 256));
            par[0] = UniqueCodePC;
            par[2] = Len;
            par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetKala);
            // The code sits at 4-5, low byte first, the same layout the getters use, so a record
            // set here is addressed the way it is queried.
            par[4] = kc2;
            par[5] = kc1;
            par[6] = System.Convert.ToByte(Active ? 170 : 255);
            // Name bytes fill at most 30 positions (7-36); a shorter name leaves the rest zero. A
            // converted code above 255 or a non-number makes Convert.ToByte throw, and here
            // nothing catches it.
            for (var i = 0; i < 30; i++)
            {
                if ((i < st.Length))
                {
                    par[7 + i] = System.Convert.ToByte(st[i]);

                }
            }

            par[37] = LenBarcode;
            // nb already holds bytes, so no parse step happens here. An 8-digit barcode fills 38
            // to 45 and leaves 46 to 50 zero.
            for (var i = 0; i < 13; i++)
            {
                if ((i < nb.Length))
                {
                    par[38 + i] = nb[i];

                }
            }

            // The all-zero placeholder barcode is marked by length 0 and a 255 in the last digit
            // byte, overwriting what the loop above wrote.
            if (Barcode == "0000000000000")
            {
                // A caller who passes thirteen zeros on purpose also lands here, so that barcode
                // is sent the same way as an invalid one.
                par[37] = 0;
                par[50] = 255;
            }

            // Vaziat, Gorooh and GoroohTakhfif are copied as raw bytes with no check.
            par[51] = Vaziat;
            par[52] = fi2;
            par[53] = fi3;
            par[54] = fi4;
            par[55] = fi5;
            par[56] = Gorooh;
            // Each date is stored as day, month, then year low byte and high byte. Example: day
            // 15, month 7, year 1402 fill bytes 57 to 60 with 15, 7, 122 and 5.
            par[57] = DayTarikhTolid;
            par[58] = MonthTarikhTolid;
            par[59] = tolid2;
            par[60] = tolid1;
            par[61] = DayTarikhEngheza;
            par[62] = MonthTarikhEngheza;
            par[63] = enghza2;
            par[64] = enghza1;
            par[65] = GoroohTakhfif;
            // The description goes in only when Sharh is non-empty; bytes 66-95 otherwise stay
            // zero.
            if (Sharh.Length > 0)
            {
                // The Length test uses the untrimmed Sharh, while st1 comes from the trimmed text.
                // Up to 30 codes fill bytes 66 to 95, and an entry that does not parse or exceeds
                // 255 throws uncaught.
                for (var i = 0; i < 30; i++)
                {
                    if ((i < st1.Length))
                    {
                        par[66 + i] = System.Convert.ToByte(st1[i]);

                    }
                }

            }

            // The checksum is taken last, over the whole finished frame with byte 1 still zero, so
            // every field must be set before this line.
            par[1] = BSD(par);
            var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
            // The send happens even when isReadyForSendCommand would report not ready, so the
            // result depends only on sendTOcom and TeminatingSendCommand.
            result = this.sendTOcom(Len, buffer);
            this.WriteToLogFile(("_SetKala :" + result.ToString()));
            result = TeminatingSendCommand(result);
            return result;
        }

        /// <summary>
        /// Sets only the active flag of one product: 170 means active, 255 inactive, the same
        /// values _SetKala writes at byte 6.
        /// </summary>
        public bool _SetKalaActive(short Code, bool Active)
        {
            var result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand((byte) 71);
                // 7 bytes are 4 header bytes, 2 code bytes and the flag byte.
                var Len = System.Convert.ToByte((4 + 3));
                var par = new byte[(4 + 3)];
                // Same code split as _GetKala: any negative Code throws before the frame is sent,
                // and Code 300 gives bytes 44 then 1 at indexes 4 and 5.
                var kc1 = System.Convert.ToByte((Code / 256));
                var kc2 = System.Convert.ToByte((Code % 256));
                par[0] = UniqueCodePC;
                par[2] = Len;
                par[3] = System.Convert.ToByte((int) NewProtocolCommandNumber._PCCmd_SetKalaActive);
                par[4] = kc2;
                par[5] = kc1;
                par[6] = System.Convert.ToByte(Active ? 170 : 255);
                // The flag at index 6 is set before BSD runs, so the checksum covers it.
                par[1] = BSD(par);
                var buffer = System.Text.Encoding.GetEncoding(1256).GetChars(par);
                result = this.sendTOcom(Len, buffer);
                this.WriteToLogFile(("_SetKalaActive :" + result.ToString()));
                result = TeminatingSendCommand(result);
            }
            return result;
        }
    }
}
