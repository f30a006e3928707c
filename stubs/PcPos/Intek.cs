// Stand-in for the Intek card terminal library (Intek.PcPosLibrary): no terminal; nothing is sent and no response comes.
namespace Intek.PcPosLibrary
{
    public class PCPOS
    {
        public enum cnType { Serial, COM, comm, RS232, cnRS232, TCP, TCPIP, tcpip, TCP_IP, cnTCPIP, Ethernet }
        public delegate void ResponseEventHandler(string raw_response);

        public class ResponseParser
        {
            public string GetParsedResp(string raw) { return raw; }
        }

        public event ResponseEventHandler GetResponse;
        public cnType ConnectionType { get; set; }
        public string ComPort { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public string TerminalID { get; set; }
        public string Amount { get; set; }
        public string Request { get; private set; }
        public ResponseParser Response { get; } = new ResponseParser();
        /// <summary>
        /// The empty body builds no request, so Request stays null and GetResponse is never raised.
        /// </summary>
        public void send_transaction() { }
    }
}
