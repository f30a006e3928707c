// Stand-in for the SSP1126 card terminal library (SSP1126.PcPos.*): no terminal; results say "not approved".
namespace SSP1126.PcPos.Infrastructure
{
    public enum MediaType { Serial, SERIAL, Com, COM, RS232, TCPIP, Tcpip, TcpIp, TPC, Network, NetworkTransmissionControlProotocol, LAN, Ethernet, WIFI }
    public enum ResponseLanguage { Persian, LANG_EN }
    public enum AsyncType { Async, NonAsync }

    public class PosResult
    {
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
    }

    public delegate void SSPPosResultReceivedDelegate(PosResult posResult);
    public delegate void SSPCardSwipedDelegate(PosResult posResult);
}

namespace SSP1126.PcPos.BaseClasses
{
    using SSP1126.PcPos.Infrastructure;

    public class PcPosFactory
    {
        /// <summary>What the next purchase answers; only a test sets an approval.</summary>
        public static PosResult Next = new PosResult { ResponseCode = "-1", ResponseDescription = "No card terminal" };
        public event SSPCardSwipedDelegate CardSwiped;
        public event SSPPosResultReceivedDelegate PosResultReceived;
        public void Initialization(ResponseLanguage language, int index, AsyncType asyncType) { }
        public void SetCom(string comPort) { }
        public void SetLan(string ip) { }
        /// <summary>
        /// Answers at once with the shared Next, whatever the arguments; PosResultReceived and
        /// CardSwiped are never raised.
        /// </summary>
        public PosResult PcStarterPurchase(string amount, string payId, string printContent, string extra, string terminalId, string localId,
            string p7, int p8, string p9, long p10)
        {
            return Next;
        }
    }
}
