// Stand-in for the POS_PC and POS_PC_v3 (Mellat) card terminal libraries: no terminal; nothing is approved.
namespace POS_PC
{
    public static class Globals
    {
        public static string POSPC_CommunicationType;
        public static string POSPC_TCPCOMMU_SocketPortNumebr;
        public static int POSPC_TCPCOMMU_SocketRecTimeout;
    }

    public class Transaction
    {
        public enum return_codes { RC_SUCCESSFUL, RC_POS_DOWN, POSPC_LIBRARY_ERROR_CODE }
        public string PC_PORT_Name { get; set; }
        public int PC_PORT_BaudRate { get; set; }
        public int PC_PORT_ReadTimeout { get; set; }
        /// <summary>What every payment returns; only a test sets RC_SUCCESSFUL.</summary>
        public static return_codes Next = return_codes.RC_POS_DOWN;
        public return_codes Debits_Goods_And_Service(string amount, string id, string extra) { return Next; }
        public bool IS_FATAL_ERROR(return_codes rc) { return rc != return_codes.RC_SUCCESSFUL; }
    }
}

namespace POS_PC_v3
{
    public class Result
    {
        public int ReturnCode;
    }

    public class Transaction
    {
        public class Connection
        {
            public string CommunicationType { get; set; }
            public string PC_PORT_Name { get; set; }
            public int PC_PORT_BaudRate { get; set; }
            public int PC_PORT_ReadTimeout { get; set; }
            public string POS_IP { get; set; }
            public int POS_PORTtcp { get; set; }
            public int POSPC_TCPCOMMU_SocketRecTimeout { get; set; }
        }

        public Transaction(Connection connection) { }
        /// <summary>The code every payment returns (100 is approval); only a test sets 100.</summary>
        public static int Next = -1;
        public Result Debits_Goods_And_Service(string host, string amount, string id, string extra1, string extra2) { return new Result { ReturnCode = Next }; }
    }
}
