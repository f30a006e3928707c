using System;
using System.Globalization;
using System.Net;
using System.Text;

namespace SolriVel
{
    /// <summary>
    /// The log and receive-buffer members: WriteToLogFile (the
    /// driver's and NewDLL's log calls) and BufferProcessing (ImportDataToDLL and
    /// DataReceivedHandler hand it what the scale sent). A new-protocol frame is
    /// UniqueCodeScale, BSD checksum, length, command number, data; the answer to a command
    /// carries the command's own number.
    /// An old-protocol frame (no code here parses it; this layout mirrors the old requests and
    /// the welcome frame 0, 0, 46, 4, 21 that IsValidLenghtPacket knows) is a header 0, 0, ack code,
    /// data length, CRC of those four, then the data in groups of four bytes (zero-padded), each
    /// followed by its CRC; numbers high byte first. Acks: 36 weight (4 bytes), 38 version
    /// (Version1 2, Version2 2, VersionBord 1), 16 scale info (model, capacity, 9 serial digits),
    /// 85 busy, 170 with no data a plain ack, 170 with 10 bytes a sale (vazni, memory 2, factor 2,
    /// unit price 3, weight 2), sent for ReadSaleMemory and after ActivateScale; a sale takes the
    /// time it arrived as its date and time (Persian calendar, as the scale's clock is set).
    /// </summary>
    public partial class SolriVel
    {
        public void WriteToLogFile(string logMessage, string FileName = "")
        {
            if (writeLog)
                lock (OnlineLog)
                {
                    if (OnlineLog.OnlineLogList.Count >= 5000) OnlineLog.OnlineLogList.RemoveAt(0);
                    OnlineLog.OnlineLogList.Add(new Log { ScaleAddress = addressIP + CommPort, logDateTime = DateTime.Now.ToString("HH:mm:ss.fff"), logMessage = logMessage, serialNumber = LogSerialNumbe++ });
                }
            if (writeLogToTextFile)
                System.IO.File.AppendAllText(FileName.Length > 0 ? FileName : "SolriVelLog.txt", DateTime.Now.ToString("HH:mm:ss.fff") + " : " + logMessage + Environment.NewLine);
        }

        /// <summary>
        /// Joins what arrived to this scale's buffer (strTemp, as IsValidPacket reads it) and takes
        /// whole frames off its front. A frame with a wrong checksum sets SValid (ErrValid); a
        /// busy ack sets SBusy; an answer to the current command fills Answer (and Weight, the
        /// scale's info, a product, or the sales) and sets SAnswered.
        /// </summary>
        private void BufferProcessing(DateTime dataTime, string data)
        {
            int n = addressIP.Length > 0 ? IPAddress.Parse(addressIP).GetAddressBytes()[3] : 0;
            strTemp[n] += data;
            while (!string.IsNullOrEmpty(strTemp[n]))
            {
                byte[] b = Encoding.GetEncoding(1256).GetBytes(strTemp[n].ToCharArray());
                if (!isNewProtocol && !NewVersion)
                {
                    if (b.Length < 5 || !IsValidLenghtPacket(b) || b.Length < 5 + (b[3] + 3) / 4 * 5)
                        return;
                    strTemp[n] = strTemp[n].Substring(5 + (b[3] + 3) / 4 * 5);
                    ReadOldFrame(b, dataTime);
                    continue;
                }
                int start = FindValidStartPoint(b);
                if (start > 0)
                {
                    strTemp[n] = strTemp[n].Substring(start);
                    continue;
                }
                if (b.Length < 4 || !IsValidLenghtPacket(b) || b[0] != UniqueCodeScale)
                    return;
                int len = b[2];
                bool valid = len >= 4 && IsValidPacket(strTemp[n]);
                strTemp[n] = strTemp[n].Substring(Math.Max(len, 1));
                if (!valid)
                    SValid = true;
                else if (len == 5 && b[4] == BusyAck)
                    SBusy = true;
                else if (b[3] == 0x64 || b[3] == CurrentCommand)
                    ReadAnswer(b, len);
                else if (WaitingAck)
                    WrongAck = true;
            }
        }

        private void ReadAnswer(byte[] b, int len)
        {
            Answer.Clear();
            AnswerValid = true;
            switch (b[3])
            {
                case 0x07:
                    Weight = BitConverter.ToInt32(b, 4);
                    Answer.Add(Weight);
                    break;
                case 0x0C:
                    Version1 = BitConverter.ToUInt16(b, 4);
                    Answer.Add(Version1);
                    break;
                case 0x0D:
                    _ModelName(Model = b[4]);
                    Answer.Add(Model);
                    break;
                case 0x0E:
                    ScaleCapacity = b[4];
                    Answer.Add(ScaleCapacity);
                    break;
                case 0x0F:
                    SerialNumber = Encoding.ASCII.GetString(b, 4, 12);
                    Answer.Add(SerialNumber);
                    break;
                case 0x06:
                    Answer.Add(BitConverter.ToUInt16(b, 4) + "/" + b[6] + "/" + b[7] + " " + b[8] + ":" + b[9] + ":" + b[10]);
                    break;
                case 0x3B:
                    string name = "", sharh = "";
                    FillConvertCodeDesimalToSrting(Codes(b, 7, 30), ref name);
                    FillConvertCodeDesimalToSrting(Codes(b, 66, 30), ref sharh);
                    byte[] barcode = new byte[b[37]];
                    Array.Copy(b, 38, barcode, 0, barcode.Length);
                    byte[] hash = new byte[30];
                    Array.Copy(b, 7, hash, 0, 30);
                    Answer.AddRange(new object[] { BitConverter.ToInt16(b, 4), b[6] == 170, name.Trim(), b[37], FillConvertBarcodeDigitToString(barcode), b[51], (long)BitConverter.ToUInt32(b, 52), b[56],
                        BitConverter.ToUInt16(b, 59) + "/" + b[58] + "/" + b[57], BitConverter.ToUInt16(b, 63) + "/" + b[62] + "/" + b[61], b[65], GetKalaHashNumber(hash), sharh.Trim() });
                    break;
                case 0x64:
                    SalesArray.Clear();
                    for (int i = 0; i < b[4]; i++)
                    {
                        int p = 5 + i * 21;
                        AddSale(new Sale { vazni = b[p], memory = BitConverter.ToUInt16(b, p + 1), hour = b[p + 3], minute = b[p + 4], second = b[p + 5], year = BitConverter.ToUInt16(b, p + 6), mounth = b[p + 8], day = b[p + 9],
                            factorNumber = BitConverter.ToUInt16(b, p + 10), unitPrice = BitConverter.ToUInt32(b, p + 12), weigth = BitConverter.ToUInt32(b, p + 16), itemNumber = b[p + 20], SerialNumber = SerialNumber });
                    }
                    SaleNumber = b[4];
                    isReceivedSalePacket = b[4] > 0;
                    Answer.Add(SaleNumber);
                    break;
                default:
                    for (int i = 4; i < len; i++)
                        Answer.Add(b[i]);
                    AnswerValid = len != 5 || b[4] == GeneralAcknowledge;
                    break;
            }
            AnswerComment = GetCommandName(b[3]);
            SAnswered = true;
        }

        private void AddSale(Sale s)
        {
            Sales.Add(s);
            SalesArray.AddRange(new object[] { s.vazni, s.memory, s.hour + ":" + s.minute + ":" + s.second, s.year + "/" + s.mounth + "/" + s.day, s.factorNumber, s.unitPrice, s.weigth, s.SerialNumber, s.itemNumber, s.KalaHashNumber, (int)s.SaleOrCustomer });
        }

        private void ReadOldFrame(byte[] b, DateTime time)
        {
            bool valid = true;
            int len = 5 + (b[3] + 3) / 4 * 5;
            for (int p = 0; p < len; p += 5)
                valid &= CRC(b[p], b[p + 1], b[p + 2], b[p + 3]) == b[p + 4];
            byte[] d = new byte[b[3]];
            for (int i = 0; i < d.Length; i++)
                d[i] = b[5 + i / 4 * 5 + i % 4];
            if (!valid)
                SValid = true;
            else if (b[2] == BusyAck)
                SBusy = true;
            else if (b[2] == CurrentAckNo || (b[2] == SaleMemoryValueC && d.Length == 10))
            {
                Answer.Clear();
                AnswerValid = true;
                if (b[2] == ReadWeightValueC)
                    Answer.Add(Weight = d[0] << 24 | d[1] << 16 | d[2] << 8 | d[3]);
                else if (b[2] == ReadVersionValueC)
                {
                    Answer.Add(Version1 = (uint)(d[0] << 8 | d[1]));
                    Version2 = (uint)(d[2] << 8 | d[3]);
                    VersionBord = d[4];
                }
                else if (b[2] == ScalInfoValueC)
                {
                    _ModelName(Model = d[0]);
                    ScaleCapacity = d[1];
                    SerialNumber = Encoding.ASCII.GetString(d, 2, 9);
                    Answer.AddRange(new object[] { Model, ScaleCapacity, SerialNumber });
                }
                else if (d.Length == 10 && b[2] == SaleMemoryValueC)
                {
                    PersianCalendar pc = new PersianCalendar();
                    SalesArray.Clear();
                    AddSale(new Sale { vazni = d[0], memory = (ushort)(d[1] << 8 | d[2]), factorNumber = (ushort)(d[3] << 8 | d[4]), unitPrice = (uint)(d[5] << 16 | d[6] << 8 | d[7]), weigth = (uint)(d[8] << 8 | d[9]),
                        hour = (byte)time.Hour, minute = (byte)time.Minute, second = (byte)time.Second, year = (ushort)pc.GetYear(time), mounth = (byte)pc.GetMonth(time), day = (byte)pc.GetDayOfMonth(time), SerialNumber = SerialNumber });
                    Answer.Add(SaleNumber = 1);
                    isReceivedSalePacket = true;
                }
                else
                    foreach (byte x in d)
                        Answer.Add(x);
                SAnswered = true;
            }
            else if (WaitingAck)
                WrongAck = true;
        }

        private string[] Codes(byte[] b, int index, int count)
        {
            string[] codes = new string[count];
            for (int i = 0; i < count; i++)
                codes[i] = b[index + i].ToString("00");
            return codes;
        }
    }
}
