/*
 * Works out a scale's model name, memory capacity and protocol flags from its model code and
 * firmware version, builds the firmware-update command frames sent to the scale, and parses the
 * scale's replies to them. Each firmware-update sender checks the same gate (IsScalePlus(Model)
 * and Version1 of at least 26), calls isReadyForSendCommand and _InitializForSendCommand with its
 * command code, sends the frame through sendTOcom, passes the result through TeminatingSendCommand
 * and resets CommandTimeout. The frames sent for codes 0x99, 0x9A and 0x9B and the replies parsed
 * for them share one layout: code byte, two-byte packet index, two-byte data length, data, and a
 * one-byte additive checksum. The reply parser marks a 0x99 reply as WaitingForFirmwareAck and a
 * 0x9A or 0x9B reply as WaitingForContentAck. A barcode check-digit helper and a byte-array hash
 * helper complete the file.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text;

namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// Sets MemoryCapacity, ModelName, isNewProtocol and NewVersion, and returns true once
        /// ModelName is non-null. Inside this method the Version1 parameter hides the member of the
        /// same name that the firmware-update senders read.
        /// </summary>
        public bool ConfigureLib(int Model, int Version1)
        {
            bool state = false;
            // Both Model and the instance member Version must be positive, or no case is matched
            // and only the ModelName check below decides the result.
            if ((Model > 0) && (Version > 0))
            {
                switch (Model)
                {
                    // Model 10: Version1 up to 46 gives 350; 53, 54 and 126 to 128 give 315; 50 to
                    // 52 give 1015; 130 and above follow VersionBord; every other value, such as
                    // 60 or 129, gives 1015.
                    case 10: // MDS-11000
                        if (Version1 <= 46)
                            this.MemoryCapacity = 350;
                        else
                            switch (Version1)
                            {
                                case 53:
                                case 54:
                                case 126:
                                case 127:
                                case 128:
                                    this.MemoryCapacity = 315;
                                    break;
                                case 50:
                                case 51:
                                case 52:
                                    this.MemoryCapacity = 1015;
                                    break;
                                default:
                                    // From Version1 130, a VersionBord of 4 gives 350 and 5 or
                                    // more gives 1050; a VersionBord below 4 leaves MemoryCapacity
                                    // at whatever it held before the call.
                                    if (Version1 >= 130)
                                    {
                                        if (this.VersionBord == 0x04)
                                            this.MemoryCapacity = 350;
                                        else
                                            if (this.VersionBord >= 0x05)
                                            this.MemoryCapacity = 1050;
                                    }
                                    else
                                        this.MemoryCapacity = 1015;
                                    break;
                            }

                        this.ModelName = "MDS11000";
                        // Legacy models clear isNewProtocol but leave NewVersion alone; NewVersion
                        // is only set after the switch, for particular Version1 values.
                        isNewProtocol = false;
                        state = true;
                        break;
                    case 12: // MDS-13000
                        // Models 12 and 13 use 10 below version 131; from 131 only a VersionBord
                        // of 4 sets a value (350), and any other board value keeps the earlier
                        // MemoryCapacity.
                        if (Version1 < 131)
                            this.MemoryCapacity = 10;
                        else
                          if (this.VersionBord == 0x04)
                            this.MemoryCapacity = 350;

                        this.ModelName = "MDS13000";
                        isNewProtocol = false;
                        state = true;
                        break;
                    case 13: // MDS-13000T
                        if (Version1 < 131)
                            this.MemoryCapacity = 10;
                        else
                          if (this.VersionBord == 0x04)
                            this.MemoryCapacity = 350;

                        this.ModelName = "MDS13000T";
                        isNewProtocol = false;
                        state = true;
                        break;
                    case 14: // MDS-14000
                        // Model 14 keeps 350 up to version 52, and unlike model 10 it also maps
                        // 125 to 315 and has no separate 50 to 52 group.
                        if (Version1 <= 52)
                            this.MemoryCapacity = 350;
                        else
                            switch (Version1)
                            {
                                case 53:
                                case 54:
                                case 125:
                                case 126:
                                case 127:
                                case 128:
                                    this.MemoryCapacity = 315;
                                    break;
                                default:
                                    if (Version1 >= 130)
                                    {
                                        if (this.VersionBord == 0x04)
                                            this.MemoryCapacity = 350;
                                        else
                                            if (this.VersionBord >= 0x05)
                                            this.MemoryCapacity = 1050;
                                    }
                                    else
                                        this.MemoryCapacity = 1015;
                                    break;
                            }

                        this.ModelName = "MDS14000";
                        isNewProtocol = false;
                        state = true;
                        break;
                    case 16: // MDS-15000A
                        // Model 16 uses 350 only up to version 27; 28 to 52 fall to the default
                        // branch and get 1015.
                        if (Version1 <= 27)
                            this.MemoryCapacity = 350;
                        else
                            switch (Version1)
                            {
                                case 53:
                                case 54:
                                case 126:
                                case 127:
                                case 128:
                                    this.MemoryCapacity = 315;
                                    break;
                                default:
                                    if (Version1 >= 130)
                                    {
                                        if (this.VersionBord == 0x04)
                                            this.MemoryCapacity = 350;
                                        else
                                            if (this.VersionBord >= 0x05)
                                            this.MemoryCapacity = 1050;

                                    }
                                    else
                                        this.MemoryCapacity = 1015;
                                    break;
                            }

                        this.ModelName = "MDS15000A";
                        isNewProtocol = false;
                        state = true;
                        break;
                    case 17: // MDS-15000AP
                        // Model 17 uses 350 up to version 33 and maps 125 as well as 126 to 128 to
                        // 315.
                        if (Version1 <= 33)
                            this.MemoryCapacity = 350;
                        else
                            switch (Version1)
                            {
                                case 53:
                                case 54:
                                case 125:
                                case 126:
                                case 127:
                                case 128:
                                    this.MemoryCapacity = 315;
                                    break;
                                default:
                                    if (Version1 >= 130)
                                    {
                                        if (this.VersionBord == 0x04)
                                            this.MemoryCapacity = 350;
                                        else
                                            if (this.VersionBord >= 0x05)
                                            this.MemoryCapacity = 1050;

                                    }
                                    else
                                        this.MemoryCapacity = 1015;
                                    break;
                            }

                        this.ModelName = "MDS15000AP";
                        isNewProtocol = false;
                        state = true;
                        break;
                    case 18: // MDS-15000B
                        // Model 18 follows the model 16 thresholds with smaller values: 180, 306,
                        // 342, 1044 and 1008. For example, Version1 131 with VersionBord 5 gives
                        // 1044.
                        if (Version1 <= 27)
                            this.MemoryCapacity = 180;
                        else
                            switch (Version1)
                            {
                                case 53:
                                case 54:
                                case 126:
                                case 127:
                                case 128:
                                    this.MemoryCapacity = 306;
                                    break;
                                default:
                                    if (Version1 >= 130)
                                    {
                                        if (this.VersionBord == 0x04)
                                            this.MemoryCapacity = 342;
                                        else
                                            if (this.VersionBord >= 0x05)
                                            this.MemoryCapacity = 1044;

                                    }
                                    else
                                        this.MemoryCapacity = 1008;
                                    break;
                            }

                        this.ModelName = "MDS15000B";
                        isNewProtocol = false;
                        state = true;
                        break;
                    case 19: // MDS-15000BP
                        // Model 19 uses 180 up to version 31 and 342 for 32 and 33, then the same
                        // table as model 18 with 125 added to the 306 group.
                        if (Version1 <= 31)
                            this.MemoryCapacity = 180;
                        else
                            if ((Version1 == 32) || (Version1 == 33))
                            this.MemoryCapacity = 342;
                        else
                            switch (Version1)
                            {
                                case 53:
                                case 54:
                                case 125:
                                case 126:
                                case 127:
                                case 128:
                                    this.MemoryCapacity = 306;
                                    break;
                                default:
                                    if (Version1 >= 130)
                                    {
                                        if (this.VersionBord == 0x04)
                                            this.MemoryCapacity = 342;
                                        else
                                            if (this.VersionBord >= 0x05)
                                            this.MemoryCapacity = 1044;

                                    }
                                    else
                                        this.MemoryCapacity = 1008;
                                    break;
                            }

                        this.ModelName = "MDS15000BP";
                        isNewProtocol = false;
                        state = true;
                        break;
                    // Codes 20, 25, 30 and 40 ignore the version: fixed capacity 10000,
                    // isNewProtocol set and NewVersion cleared.
                    case 20:
                        this.MemoryCapacity = 10000;
                        this.ModelName = "MDS14000 PLUS";
                        isNewProtocol = true;
                        NewVersion = false;
                        state = true;
                        break;
                    case 25:
                        this.MemoryCapacity = 10000;
                        this.ModelName = "MDS17000 PLUS";
                        isNewProtocol = true;
                        NewVersion = false;
                        state = true;
                        break;
                    case 30:
                        this.MemoryCapacity = 10000;
                        this.ModelName = "MDS15000 PLUS";
                        isNewProtocol = true;
                        NewVersion = false;
                        state = true;
                        break;
                    case 40:

                        this.MemoryCapacity = 10000;
                        this.ModelName = "MDS20000";
                        isNewProtocol = true;
                        NewVersion = false;
                        state = true;
                        break;
                    // These codes, like any code not listed, change no field, so the result then
                    // rests on whatever ModelName already holds.
                    case 11:
                    case 15:
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 26:
                    case 27:
                    case 28:
                    case 29:

                        break;
                }
            }
            // Any non-null ModelName makes the result true, whether it was set by the switch above
            // or held from before this call.
            if (ModelName != null)
            {
                // Names containing "PLUS" (codes 20, 25 and 30) are forced to isNewProtocol true
                // and NewVersion false whatever the version.
                if ((ModelName.IndexOf("PLUS") >= 0))
                {
                    isNewProtocol = true;
                    NewVersion = false;
                }
                else
                {
                    // Code 40 sets isNewProtocol above, but its name lacks "PLUS", so a Version1
                    // of 55, 65, 79, 89 or 129 and up turns it false here. When none of these
                    // versions match, both flags keep their current values.
                    if ((Version1 >= 129) || (Version1 == 89) || (Version1 == 79) || (Version1 == 65) || (Version1 == 55))
                    {
                        isNewProtocol = false;
                        NewVersion = true;
                    }
                }
                state = true;
            }

            return state;
        }

        /// <summary>
        /// Reads and changes the caller's array: indices 0 to 18 move up one place, so the old
        /// index 19 value is lost, and index 0 becomes 20. The array needs at least 20 elements, or
        /// the first shift throws.
        /// </summary>
        private int GetKalaHashNumber(byte[] KalaBytes)
        {
            // Copying runs from the top down so each byte is read before the byte below overwrites
            // it.
            for (int i = 18; i >= 0; i--)
            {
                KalaBytes[i + 1] = KalaBytes[i];
            }
            KalaBytes[0] = 20;
            int length = KalaBytes.Length;
            if (length > 20)
            {
                length = 20;
            }
            // At most the first 20 bytes go to BSD, even when the array is longer.
            int bsd = BSD(KalaBytes, 0, length);
            bsd = bsd << 1;
            // Shifting left and masking with 0xfe keeps an even value from 0 to 254. For example,
            // 0x81 becomes 0x102 and then 0x02.
            return (bsd & 0xfe);
        }

        /// <summary>
        /// Checks a reply frame laid out as code at [0], packet index at [1..2], data length at
        /// [3..4] (both big-endian), data from [5], and a final checksum. It fills a
        /// FirmwareUpdateResponse whose flags show how far validation got. A null array throws at
        /// the Length read.
        /// </summary>
        private FirmwareUpdateResponse analayseResponse(byte[] response)
        {
            var resp = new FirmwareUpdateResponse
            {
                IsCommandLenValid = false,
                IsCheckSumValid = false,
                IsCommandValid = false,
                IsDataLenValid = false,
                state = false,
                ProgramVer = -1,
                ProgramIndex = -1,
                ScaleDate = null,
                Code = -1,
                SerialNumber = null,
                ErrorMessage = null,
                AckData = -1,
                PacketIndex = -1,
                Checksum = -1
            };

            int responseLen = response.Length;
            int dataLen = 0;
            // Seven bytes is the smallest frame: a five-byte header, at least one data byte and
            // the checksum.
            if (responseLen >= 7)
            {
                dataLen = (response[3] * 256) + response[4];

                // The total must match the header exactly. For example, dataLen 19 needs 25 bytes.
                if (responseLen == (5 + dataLen + 1))
                {
                    resp.IsCommandLenValid = true;
                    resp.Code = (int)response[0];
                    byte cs = 0;

                    // The byte sum wraps modulo 256 over every byte except the last. For example,
                    // 9A 00 00 00 01 00 sums to 0x9B, so the full frame ends in 9B.
                    for (int i = 0; i < responseLen - 1; i++)
                    {
                        cs += response[i];
                    }
                    resp.Checksum = (int)response[responseLen - 1];
                    if (cs == response[responseLen - 1])
                        resp.IsCheckSumValid = true;
                    if (resp.IsCheckSumValid)
                    {
                        switch (response[0])
                        {
                            // A 0x99 reply answers the scale-info request: 12 serial bytes, a
                            // two-byte program version, a program index byte and a four-byte date,
                            // which is 19 bytes at indices 5 to 23.
                            case 0x99:
                                resp.IsCommandValid = true;
                                if (dataLen == 19)
                                {
                                    resp.IsDataLenValid = true;
                                    try
                                    {
                                        resp.SerialNumber = "";
                                        for (int index = 0; index < 12; index++)
                                        {
                                            // Each byte is appended as decimal text with no
                                            // padding, so bytes 1 and 23 give "123" and the length
                                            // of the serial string varies.
                                            resp.SerialNumber += response[5 + index].ToString();
                                        }
                                        resp.ProgramVer = ((int)response[17]
                                                       * 256) + ((int)response[18]);
                                        resp.ProgramIndex = (int)response[19];
                                        int d = ((int)response[20]
                                                 * 256) + ((int)response[21]);
                                        int m = (int)response[22];
                                        int y = (int)response[23];
                                        resp.ScaleDate = "";
                                        // The day value comes from two bytes while month and year
                                        // come from one each; the result is "d/m/y", for example
                                        // "15/3/2".
                                        resp.ScaleDate += d + "/" + m + "/" + y;
                                        resp.UpdateState = UpdatingStates.WaitingForFirmwareAck;
                                        resp.state = true;
                                    }
                                    catch(Exception ex)
                                    {
                                        resp.ErrorMessage = "Exception #1 :" + ex.Message;
                                    }
                                }
                                else
                                    resp.ErrorMessage = "Data is not valid : 19!=" + dataLen;
                                break;

                            // A 0x9A reply acknowledges program info with a single ack byte.
                            case 0x9a:
                                resp.IsCommandValid = true;
                                if (dataLen == 1)
                                {
                                    resp.IsDataLenValid = true;
                                    try
                                    {
                                        resp.AckData = (int)response[5];
                                        resp.state = true;
                                        resp.UpdateState = UpdatingStates.WaitingForContentAck;
                                    }
                                    catch (Exception ex)
                                    {
                                        resp.ErrorMessage = "Exception #2 :" + ex.Message;
                                    }
                                }
                                else
                                    resp.ErrorMessage = "Data is not valid : 1!=" + dataLen;
                                break;

                            // A 0x9B reply acknowledges a content packet; the packet index is read
                            // from header bytes 1 and 2, so the caller can match it to the packet
                            // sent.
                            case 0x9b:
                                resp.IsCommandValid = true;
                                if (dataLen == 1)
                                {
                                    resp.IsDataLenValid = true;
                                    try
                                    {
                                        resp.AckData = (int)response[5];
                                        resp.PacketIndex = ((int)response[1]
                                                       * 256) + ((int)response[2]);
                                        resp.state = true;
                                        resp.UpdateState = UpdatingStates.WaitingForContentAck;
                                    }
                                    catch (Exception ex)
                                    {
                                        resp.ErrorMessage = "Exception #3 :" + ex.Message;
                                    }
                                }
                                else
                                    resp.ErrorMessage = "Data is not valid : 1!=" + dataLen;
                                break;

                            // Any other code leaves IsCommandValid false even though the length
                            // and checksum passed.
                            default:
                                resp.ErrorMessage = "Response Command Code is not valid : " + response[0];
                                break;
                        }
                    }
                    else
                        resp.ErrorMessage = "CheckSum is not valid : "+ response[responseLen - 1] + "!="+ cs;
                }
                else
                    resp.ErrorMessage = "ResponseLen is not valid : " + responseLen + "!=(5+" + dataLen + "+1)";
            }
            else
                resp.ErrorMessage = "ResponseLen is not valid : " + responseLen;


            return resp;
        }

        /// <summary>
        /// Sends the 4-byte command 0x98, whose layout differs from the other senders: the PC code
        /// first and a BSD value second instead of the code/index/length header.
        /// </summary>
        public bool _FirmwareUpdateState()
        {
            bool state = false;
            // Version1 here is the instance member and 0x1A is 26. When the gate fails, only
            // ErrComment is set and the result is false; when the scale is not ready, nothing is
            // sent and no message is set.
            if (IsScalePlus(Model) && (Version1 >= 0x1A))
            {
                if (this.isReadyForSendCommand())
                {
                    _InitializForSendCommand(0x98);

                    byte length = 4;
                    byte[] cusByte = new byte[4];
                    cusByte[0] = UniqueCodePC;
                    cusByte[2] = 4;
                    cusByte[3] = 0x98;
                    // The BSD byte is computed last, after bytes 2 and 3 are filled, while byte 1
                    // is still zero.
                    cusByte[1] = BSD(cusByte, "");

                    // Code page 1256 maps each byte to a char, because sendTOcom takes characters
                    // rather than bytes.
                    System.Text.Encoding LatinEncoding = System.Text.Encoding.GetEncoding(1256);
                    char[] EncodedData = LatinEncoding.GetChars(cusByte);

                    state = sendTOcom(length, EncodedData);
                    WriteToLogFile("_FirmwareUpdateState :" + state.ToString(), "");
                    // TeminatingSendCommand gets the send result and its return replaces it as the
                    // final result.
                    state =TeminatingSendCommand(state);
                    // Restores the default timeout so a setting changed for this command does not
                    // carry over to the next one.
                    CommandTimeout = CommandTimeoutDefault;
                }
            }
            else
            {
                ErrComment = "این دستور فقط برای ترازوهای پلاس  از نسخه 26 به بالا می باشد";
            }

            return state;
        }

        /// <summary>
        /// Sums bytes modulo 256, matching the check in analayseResponse. Callers pass the whole
        /// frame with the checksum slot still zero, so that slot adds nothing.
        /// </summary>
        private byte GetCheckSum(byte[] bytes)
        {
            byte cs = 0;
            for (int i = 0; i < bytes.Length;i++)
                cs = (byte)(cs + bytes[i]);
            return cs;
        }

        /// <summary>
        /// Sends the 6-byte 0x99 request with index 0 and data length 0; the scale's 0x99 reply
        /// carries the serial number, program version and date.
        /// </summary>
        public bool _FirmwareUpdateScaleInfo()
        {
            bool state = false;
            if (IsScalePlus(Model) && (Version1 >= 0x1A))
            {
                if (this.isReadyForSendCommand())
                {
                    _InitializForSendCommand(0x99);

                    byte length = 6;
                    byte[] cusByte = new byte[length];
                    cusByte[0] = 0x99;
                    cusByte[1] = 0;  
                    cusByte[2] = 0; 
                    cusByte[3] = 0;  
                    cusByte[4] = 0;  
                    // With every other byte zero, the checksum is 0x99.
                    cusByte[5] = GetCheckSum(cusByte);

                    System.Text.Encoding LatinEncoding = System.Text.Encoding.GetEncoding(1256);
                    char[] EncodedData = LatinEncoding.GetChars(cusByte);

                    state = sendTOcom(length, EncodedData);
                    WriteToLogFile("_FirmwareUpdateScaleInfo :" + state.ToString(), "");
                    state = TeminatingSendCommand(state);
                    CommandTimeout = CommandTimeoutDefault;
                }
            }
            else
            {
                ErrComment = "این دستور فقط برای ترازوهای پلاس  از نسخه 26 به بالا می باشد";
            }

            return state;
        }

        /// <summary>
        /// Sends the 0x9A frame with 8 data bytes: two version bytes, four size bytes and two key
        /// bytes. Only the low 16 bits of version and encodeKey are sent.
        /// </summary>
        public bool _FirmwareUpdateProgramInfo(int version,int firmWareVolume, int encodeKey)
        {
            bool state = false;
            if (IsScalePlus(Model) && (Version1 >= 0x1A))
            {
                if (this.isReadyForSendCommand())
                {
                    _InitializForSendCommand(0x9A);

                    byte length = 14;
                    byte[] cusByte = new byte[length];
                    // BitConverter uses machine byte order, so on a little-endian machine index 0
                    // is the least significant byte, and taking the bytes from high index to low
                    // writes them big-endian.
                    byte[] verBytes= BitConverter.GetBytes(version);
                    byte[] FWVbytes = BitConverter.GetBytes(firmWareVolume);
                    byte[] encBytes = BitConverter.GetBytes(encodeKey);
                    // For example, version 300 (0x012C) gives 01 2C, and firmWareVolume 70000
                    // (0x00011170) gives 00 01 11 70.
                    var dataBytes = new byte[] { 0x9A, 0x00, 0x00, 0x00, 0x08, verBytes[1], verBytes[0],  FWVbytes[3], FWVbytes[2], FWVbytes[1], FWVbytes[0],  encBytes[1], encBytes[0]};
                    for (int i = 0; i < dataBytes.Length;i++)
                        cusByte[i] =  dataBytes[i];

                    // The last slot is still zero here, so the checksum covers only the 13 bytes
                    // before it.
                    cusByte[length - 1] = GetCheckSum(cusByte);
                    System.Text.Encoding LatinEncoding = System.Text.Encoding.GetEncoding(1256);
                    char[] EncodedData = LatinEncoding.GetChars(cusByte);

                    state = sendTOcom(length, EncodedData);
                    WriteToLogFile("_FirmwareUpdateProgramInfo :" + state.ToString(), "");
                    state = TeminatingSendCommand(state);
                    CommandTimeout = CommandTimeoutDefault;
                }
            }
            else
            {
                ErrComment = "این دستور فقط برای ترازوهای پلاس  از نسخه 26 به بالا می باشد";
            }

            return state;
        }

        /// <summary>
        /// Sends one firmware chunk as a 0x9B frame: header, the content bytes, and a checksum. A
        /// null contentBytes throws before anything is sent.
        /// </summary>
        public bool _FirmwareUpdateNewContent(int packetIndex, byte[] contentBytes)
        {
            bool state = false;
            if (IsScalePlus(Model) && (Version1 >= 0x1A))
            {
                if (this.isReadyForSendCommand())
                {
                    _InitializForSendCommand(0x9B);

                    byte[] packetIndexBytes = BitConverter.GetBytes(packetIndex);
                    byte[] dataLenBytes = BitConverter.GetBytes(contentBytes.Length);

                    // The frame is the 5-byte header plus the content plus one checksum byte, so
                    // 100 content bytes give 106.
                    byte[] cusByte = new byte[5 + contentBytes.Length + 1];
                    // Packet index and content length are written big-endian from their low 16
                    // bits. For example, index 258 gives 01 02.
                    byte[] headerBytes = new byte[] {0x9B, packetIndexBytes[1],  packetIndexBytes[0],  dataLenBytes[1], dataLenBytes[0]};

                    Array.Copy(headerBytes,cusByte,5);
                    Array.Copy(contentBytes,0, cusByte, 5, contentBytes.Length);

                    cusByte[cusByte.Length - 1] = GetCheckSum(cusByte);

                    System.Text.Encoding LatinEncoding = System.Text.Encoding.GetEncoding(1256);
                    char[] EncodedData = LatinEncoding.GetChars(cusByte);

                    // The cast keeps only the low 8 bits of the frame length, so the length passed
                    // matches the frame only when content is at most 249 bytes (frame of 255).
                    state = sendTOcom((byte)cusByte.Length, EncodedData);
                    WriteToLogFile("_FirmwareUpdateNewContent :" + state.ToString(), "");
                    state = TeminatingSendCommand(state);
                    CommandTimeout = CommandTimeoutDefault;
                }
            }
            else
            {
                ErrComment = "این دستور فقط برای ترازوهای پلاس  از نسخه 26 به بالا می باشد";
            }

            return state;
        }

        /// <summary>
        /// Left-pads the barcode with zeros to 13 characters, weights digits alternately by 3 and 1
        /// starting with 3 at index 0, and returns the digit that brings the sum to a multiple of
        /// 10.
        /// </summary>
        private int ReturnCheckDigit(string barcode)
        {
            int sumNumber = 0;
            try
            {
                string mybarcode = barcode;
                // Strings of 13 characters or more are not padded or cut, so the weighting starts
                // at their first character.
                for (int i = barcode.Length; i < 13; i++)
                {
                    mybarcode = "0" + mybarcode;
                }
                // Subtracting 48 turns '0' to '9' into 0 to 9; other characters give values
                // outside that range without an error.
                int[] myBarcodeArray = mybarcode.Select(c => c - 48).ToArray();
                int sum = 0;
                for (int i = 0; i < myBarcodeArray.Length; i++)
                {
                    // Even indices are weighted 3. After padding 12 digits, the last digit sits at
                    // index 12 and gets weight 3, and the first real digit gets 1.
                    if (i % 2 == 0)
                    {
                        sum = sum + 3 * myBarcodeArray[i]; ;
                    }
                    else
                    {
                        sum = sum + myBarcodeArray[i];
                    }
                }
                sum = (Math.Abs(sum) + 10);
                // For example, "123" pads to ten zeros then 1, 2, 3 at indices 10 to 12, giving
                // 3+2+9 = 14; 24 % 10 is 4, and (10-4)%10 gives 6. Adding 10 does not change the
                // last digit of a non-negative sum.
                sumNumber = (10 - sum % 10) % 10;
            }
            catch { }
            return sumNumber;
        }


    }
}
