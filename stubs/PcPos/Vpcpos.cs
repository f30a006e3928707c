// Stand-in for the VPCPOS card terminal library: no terminal; sending a message fails.
namespace VPCPOS
{
    public class clsCommunication
    {
        public static class cnType { public const int Serial = 0, TCPIP = 1; }
        public static class ConnType_ { public const int SERIAL = 0, ETHERNET = 1; }
        public static class connType { public const int enuSerial = 0, enuTCP = 1; }
        public static class EConnType { public const int COM = 0, TCPIP = 1; }
        public int ConnType { get; set; }
        public int PortNumber { get; set; }
        public int BaundRate { get; set; }
        public string IPAddress { get; set; }
        public int IPPort { get; set; }
        public int TimeOut { get; set; }
    }

    public class clsMessage
    {
        public static class msgType { public const int purchase = 0, SalePayment = 0, Debit = 0, PaymentReq = 0, Purchase = 0, enuADVICE = 0, clsMTRefundRequest = 1; }
        public enum enuBankId { Mabna }
        public struct request_s
        {
            public int msgTyp;
            public int bankId;
            public string terminalID;
            public string amount;
        }
        public struct response_s
        {
            public string AppResponseCode;
            public string SwitchResponseCode;
        }

        /// <summary>The code SendMessage returns; non-zero is a send failure. Only a test sets 0.</summary>
        public static int NextSend = 1;
        /// <summary>The response received after a successful send; only a test sets an approval.</summary>
        public static response_s Next = new response_s { AppResponseCode = "-1", SwitchResponseCode = "-1" };
        public request_s request;
        public response_s response;
        public int SendMessage(object port = null) { return NextSend; }
        public int ReceiveMessage(object port = null) { response = Next; return 0; }
    }
}
