// Stand-in for the Kiccc (Iran Kish) card terminal library (Kiccc.Ing.PcPos.*): no terminal; replies carry an error code.
namespace Kiccc.Ing.PcPos
{
    public enum SerialPortStopBit { One, OnePointFiveBit }
    public enum SerialPortParity { None }
}

namespace Kiccc.Ing.PcPos.Print
{
    public enum Icon { Error, Information }
}

namespace Kiccc.Ing.PcPos.Serial
{
    public class SerialIngenico
    {
        /// <summary>The XML reply to every request; only a test sets an approval.</summary>
        public static string Next = "<Response><RespCode>-999</RespCode></Response>";
        public void InitiateService(string serialNumber, string acceptorId, string terminalId, string comPort, int baudRate, int dataBits,
            SerialPortStopBit stopBit, SerialPortParity parity, int timeout) { }
        public string Sale(string amount) { return Next; }
        public string SaleWithPaymentId(string amount, string paymentId) { return Next; }
        public string BillPayment(string billId, string payId) { return Next; }
        public string CreditRemaining() { return Next; }
        public void DeactivateService() { }
        public void Dispose() { }
    }
}
