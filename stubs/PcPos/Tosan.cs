// Stand-in for the Tosan card terminal library (TosanProtocol, Commander.POSManager): no terminal; nothing is approved.
namespace TosanProtocol.Enums
{
    public enum PrintTypes { None, Both, PrintSlip, PrintLogObject, NotAllowed, HostPrint }
    public enum CodePages { Farsi, latin, OEM_ENGLISH, Codepage437, Code_1256, ASCII }
}

namespace Commander.Bean
{
    public class TransactionInfo
    {
        public string ReasonCode { get; set; }
        public string ActionCode { get; set; }
        public string RRN { get; set; }
    }

    public class ResponseBean
    {
        public bool Success { get; set; }
        public int ErrorCode { get; set; }
        public TransactionInfo TransactionInfo { get; set; } = new TransactionInfo { ReasonCode = "", ActionCode = "", RRN = "" };
    }
}

namespace Commander
{
    using Commander.Bean;
    using TosanProtocol.Enums;

    public class POSManager
    {
        public static POSManager Instance { get; } = new POSManager();
        /// <summary>
        /// Init always fails and ignores its arguments, so no port is opened.
        /// </summary>
        public bool Init(string comPort, string baudRate, int timeout) { return false; }
        /// <summary>What every purchase answers; only a test sets an approval.</summary>
        public static ResponseBean Next = new ResponseBean { ErrorCode = -1 };
        /// <summary>
        /// Every purchase gets the same shared Next object.
        /// </summary>
        public ResponseBean Purchase(string amount, string id, CodePages codePage, PrintTypes printType, bool flag) { return Next; }
    }
}
