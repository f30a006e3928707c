/*
 * Reads and writes UTF-8 text on a card through the API's MF_ calls. A block range is split into
 * chunks, each ending before a block numbered 3 mod 4, and that block is skipped. Before every
 * read or write, Initial runs the request, anticollision, select, key-load and authentication
 * calls for that block. The public result field holds the last API status; a nonzero value is
 * treated as failure and logged to ErrorParser. WriteToCard slices the text at 4 bytes per block
 * before writing, ReadFromBlock joins each chunk's text up to '#', and NewRead turns three bytes
 * into digits.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class RFIDManagement
    {
        public const char spliter = '#';
        /// <summary>
        /// Status of the most recent API call. Every call below overwrites it, so it reflects only
        /// the last step.
        /// </summary>
        public int result;
        byte[] pass { get { return new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }; } }
        public byte[] ReadData = new byte[63];
        public byte[] cardT = new byte[3];
        public byte[] cardSN = new byte[5];
        public byte[] ckey = new byte[6];
        public byte[] SNR = new byte[2];
        public byte[] WriteData = new byte[63];

        /// <summary>
        /// Example with blocks 1 to 9: the chunks are 1–2, 4–6 and 8–9, blocks 3 and 7 are never
        /// read, and each chunk's text is appended in order.
        /// </summary>
        public string ReadFromBlock(int startBlock, int endBlock)
        {
            List<MyFieldInfo> fieldInfos = new List<MyFieldInfo>();
            int i = startBlock;
            while (i <= endBlock)
            {
                MyFieldInfo fieldInfo = new MyFieldInfo();
                fieldInfo.BeginBlockNo = i;
                // For a non-negative i this is i % 4, so 3 minus it counts the blocks left before
                // the next block numbered 3 mod 4. Starting on such a block gives a count of zero,
                // a zero-length read, and a step to the next block.
                int remaind = (i + 4) % 4;
                int blockCount = 3 - remaind;
                // Clips the last chunk so it ends at endBlock: for example, i = 8 with an end of 9
                // gives 2 instead of 3.
                if (i + blockCount > endBlock)
                {
                    blockCount = endBlock - i + 1;
                }
                fieldInfo.BlockCount = blockCount;
                var value = Read(Convert.ToInt16(i), Convert.ToInt16(blockCount));
                fieldInfo.value = value;
                fieldInfos.Add(fieldInfo);
                // The +1 steps over the block the chunk stopped before.
                i = i + blockCount + 1;
            }
            string data = "";
            foreach (var item in fieldInfos)
            {
                data += item.value;
            }
            return data;
        }

        /// <summary>
        /// Returns false as soon as a write fails. Failures are also passed to ErrorParser.
        /// </summary>
        public bool WriteToCard(string data, int StartblockNO, int EndBlockNo)
        {
            // Every chunk is sliced, each with its own Initial call, before the first write is
            // attempted.
            var writeInfo = PrepareToWiteOnCard(StartblockNO, EndBlockNo, data);
            foreach (var item in writeInfo)
            {
                Write(item.value, Convert.ToInt16(item.BeginBlockNo), Convert.ToInt16(item.BlockCount));
                if (result != 0)
                {
                    return false;
                }
            }
            return true;
        }

        private int BlockCount(string input)
        {
            byte[] inputB = GetByte(input);
            // Rounds up to whole 4-byte blocks: 5 UTF-8 bytes give 2.
            int blockCount = inputB.Length / 4;
            if (inputB.Length % 4 != 0)
            {
                blockCount++;
            }
            return blockCount;
        }

        private byte[] GetByte(string input)
        {
            System.Text.UTF8Encoding endoding = new System.Text.UTF8Encoding();
            return endoding.GetBytes(input);
        }

        private string GetCardSerialNumber()
        {
            string cardNO = "";
            // Appends each byte in decimal without padding, so {12, 5} gives "125".
            foreach (var item in SNR)
            {
                cardNO += item.ToString();
            }
            return cardNO;
        }

        private string GetNFirstBlock(int startBlock, int thisBlock, string value)
        {
            byte[] valueByte = GetByte(value);
            // Block positions become byte offsets at 4 bytes per block: start 2 with count 3 takes
            // bytes 8 to 19.
            startBlock = startBlock * 4;
            thisBlock = thisBlock * 4;
            return GetString(valueByte, startBlock, thisBlock + startBlock - 1);
        }

        private string GetString(byte[] input)
        {
            System.Text.UTF8Encoding endoding = new System.Text.UTF8Encoding();
            return endoding.GetString(input);
        }

        private string GetString(byte[] input, int start, int end)
        {
            // Bytes past the end of the input stay zero, so a short value is padded with NUL
            // characters to the full slice length.
            byte[] ResultVal = new byte[end - start + 1];
            for (int i = 0; i < end - start + 1; i++)
            {
                ResultVal[i] = 0;
            }
            int j = 0;
            for (int i = start; i <= end; i++)
            {
                if (i >= input.Length)
                {
                    break;
                }
                ResultVal[j] = input[i];
                j++;
            }
            System.Text.UTF8Encoding endoding = new System.Text.UTF8Encoding();
            return endoding.GetString(ResultVal);
        }

        public void Initial(short blockNo)
        {
            ckey[0] = 0x00;
            ckey[1] = 0x00;
            ckey[2] = 0x00;
            ckey[3] = 0x00;
            ckey[4] = 0x00;
            ckey[5] = 0x00;

            // Each assignment overwrites result, so after this method it holds only the
            // authentication status.
            result = API.MF_Request(0, 0, ref cardT[0]);
            result = API.MF_Anticoll(0, ref cardSN[0]);
            result = API.MF_Select(0, ref cardSN[0]);
            result = API.MF_LoadKey(0, ref ckey[0]);
            result = API.MF_Authentication(0, 0, blockNo, ref cardSN[0]);
        }

        private List<MyFieldInfo> PrepareToWiteOnCard(int startBlock, int endBlock, string value)
        {
            List<MyFieldInfo> fieldInfos = new List<MyFieldInfo>();
            int i = startBlock;
            int remaind, blockcount;
            int m = 0;
            while (i <= endBlock)
            {
                Initial(Convert.ToInt16(i));

                MyFieldInfo fieldInfo = new MyFieldInfo();
                fieldInfo.BeginBlockNo = i;

                remaind = (i + 4) % 4;
                blockcount = 3 - remaind;
                if (i + blockcount > endBlock)
                {
                    blockcount = endBlock - i + 1;
                }

                fieldInfo.BlockCount = blockcount;
                // m counts the blocks of text already used, so the text continues where the
                // previous chunk ended even though card blocks were skipped. Example: 10 bytes
                // over blocks 1–6 put bytes 0–7 in blocks 1–2, and bytes 8–9 plus zero padding in
                // blocks 4–6.
                fieldInfo.value = GetNFirstBlock(m, blockcount, value);
                m = m + blockcount;
                fieldInfos.Add(fieldInfo);
                i = i + blockcount + 1;
            }
            return fieldInfos;
        }

        private void Read(ref byte[] data, short blockNO, short length)
        {
            result = API.MF_Read(0, blockNO, length, ref data[0]);
            if (result != 0)
            {
                ErrorParser.Add(RFIDExeptions.Read);
            }
        }

        private string Read(short blockNO, short length)
        {
            Initial(blockNO);
            byte[] buffer = new byte[63];
            for (int i = 0; i < 63; i++)
            {
                buffer[i] = 0;
            }

            // A failed read is logged but not stopped, and the zero-filled buffer still goes
            // through the parsing below.
            result = API.MF_Read(0, blockNO, length, ref buffer[0]);
            if (result != 0)
            {
                ErrorParser.Add(RFIDExeptions.Read);
            }
            // Only the text before the first '#' is kept. With no '#', the trailing zero bytes
            // remain in the string as NUL characters.
            string[] temp = GetString(buffer).Split(spliter);
            if (temp.Length > 0)
            {
                return temp[0];
            }
            else
                return "";
        }

        private void Write(string data, short blockNO, short length)
        {
            Initial(blockNO);
            byte[] dataByte = GetByte(data);
            // A failure here is only logged; WriteToCard reads result afterwards to stop on
            // failure.
            result = API.MF_Write(0, blockNO, length, ref dataByte[0]);
            if (result != 0)
            {
                ErrorParser.Add(RFIDExeptions.Write);
            }
        }

        public string NewRead(short blockNO)
        {
            string res = "";
            Initial(blockNO);

            byte[] ReadData = new byte[63];
            for (int i = 0; i < 63; i++)
            {
                ReadData[i] = 0;
            }
            result = API.MF_Read(0, blockNO, 1, ref ReadData[0]);
            if (result != 0)
            {
                ErrorParser.Add(RFIDExeptions.Read);
            }
            else
            {
                // Only the first three bytes are used. Example: 0x0C 0x05 0x63 gives "0C0563",
                // then 12, 5 and 99, which are returned as "120599".
                string hex = BitConverter.ToString(ReadData).Replace("-", "");
                hex = hex.Substring(0, 6);
                string day = "";
                string month = "";
                string year = "";
                int int1 = HexToDec(hex.Substring(0, 2));
                int int2 = HexToDec(hex.Substring(2, 2));
                int int3 = HexToDec(hex.Substring(4, 2));
                day = int1.ToString();
                month = int2.ToString();
                year = int3.ToString();
                // Values under 10 get a leading zero, while values over 99 keep three digits, so
                // the result can be longer than six characters.
                if (day.Length == 1)
                {
                    day = "0" + day;
                }
                if (month.Length == 1)
                {
                    month = "0" + month;
                }
                if (year.Length == 1)
                {
                    year = "0" + year;
                }
                res = day + month + year;
            }
            return res;
        }

        private int HexToDec(string x)
        {
            int ReturnVal = 0;
            int pow = x.Length - 1;
            for (int i = 0; i < x.Length; i++)
            {
                int int1 = 0;
                switch (x[i])
                {
                    case 'A':
                    case 'a':
                        int1 = 10;
                        break;
                    case 'B':
                    case 'b':
                        int1 = 11;
                        break;
                    case 'C':
                    case 'c':
                        int1 = 12;
                        break;
                    case 'D':
                    case 'd':
                        int1 = 13;
                        break;
                    case 'E':
                    case 'e':
                        int1 = 14;
                        break;
                    case 'F':
                    case 'f':
                        int1 = 15;
                        break;
                    default:
                        // Any character not matched above, digit or not, is converted by
                        // subtracting '0'.
                        int1 = x[i] - '0';
                        break;
                }
                // Weights are positional from the left: "1F" gives 1×16 + 15 = 31.
                ReturnVal += int1 * (int)Math.Pow(16, pow);
                pow--;
            }
            return ReturnVal;
        }
    }
}
