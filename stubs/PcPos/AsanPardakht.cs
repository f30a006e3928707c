// Stand-in for the PosInterface (Asan Pardakht) card terminal library: no terminal; payments answer with an error.
using System;

namespace PosInterface
{
    public class PaymentResult
    {
        public int ErrorCode { get; set; }
        public string ErrorMsg { get; set; }
    }

    public class TransactionResult : PaymentResult
    {
    }

    public class PCPos
    {
        /// <summary>What every payment answers; only a test sets an approval (ErrorCode 0).</summary>
        public static TransactionResult Next = new TransactionResult { ErrorCode = -1, ErrorMsg = "No card terminal" };
        public void InitLAN(string ip, int port) { }
        public TransactionResult DoSyncPayment(string amount, string payerId, string merchantMsg, DateTime date) { return Next; }
    }
}
