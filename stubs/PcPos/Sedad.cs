// Stand-in for the PcPosDll (Sedad) card terminal library: no terminal; every transaction answers with an error.
using System;

namespace PcPosDll
{
    public class PosResult : EventArgs
    {
        public string ResponseDescription { get; set; } = "No card terminal";
    }

    public class PcPosBusiness
    {
        /// <summary>What every transaction answers; only a test sets an approval.</summary>
        public static PosResult Next = new PosResult();
        public event EventHandler<PosResult> OnPcPosResult;
        public string Pc2PosAmount { get; set; }
        public string PcPosIp { get; set; }
        public int PcPosPort { get; set; }
        public int[] PcPosResponseTimeout { get; set; }
        public int[] PcPosRetryTimeOut { get; set; }
        public void AsyncPcPosTransaction() { OnPcPosResult?.Invoke(this, Next); }
    }
}
