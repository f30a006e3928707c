using System;
using System.Net;
using System.Text;

namespace SolriVel
{
    /// <summary>
    /// Written from their callers, which the first commit holds without them: WriteToLogFile (the
    /// driver's and NewDLL's log calls) and BufferProcessing (ImportDataToDLL and
    /// DataReceivedHandler hand it what the scale sent). A new-protocol frame is
    /// UniqueCodeScale, BSD checksum, length, command number, data; the answer to a command
    /// carries the command's own number.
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
                        Sale s = new Sale { vazni = b[p], memory = BitConverter.ToUInt16(b, p + 1), hour = b[p + 3], minute = b[p + 4], second = b[p + 5], year = BitConverter.ToUInt16(b, p + 6), mounth = b[p + 8], day = b[p + 9],
                            factorNumber = BitConverter.ToUInt16(b, p + 10), unitPrice = BitConverter.ToUInt32(b, p + 12), weigth = BitConverter.ToUInt32(b, p + 16), itemNumber = b[p + 20], SerialNumber = SerialNumber };
                        Sales.Add(s);
                        SalesArray.AddRange(new object[] { s.vazni, s.memory, s.hour + ":" + s.minute + ":" + s.second, s.year + "/" + s.mounth + "/" + s.day, s.factorNumber, s.unitPrice, s.weigth, s.SerialNumber, s.itemNumber, s.KalaHashNumber, (int)s.SaleOrCustomer });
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

        private string[] Codes(byte[] b, int index, int count)
        {
            string[] codes = new string[count];
            for (int i = 0; i < count; i++)
                codes[i] = b[index + i].ToString("00");
            return codes;
        }
    }
}
