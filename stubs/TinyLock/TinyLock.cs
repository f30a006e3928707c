// Stand-in for the hardware lock's ActiveX controls (AxTINYLib.AxTiny, AxTINYLib.AxTinyPlusCtrl, TINYLib):
// a licence device that is never found, so every check refuses (error code 1, "lock not found").
using System.ComponentModel;
using System.Windows.Forms;

namespace TINYLib
{
    public enum EnumTPlusData { enumProdCode, enumNumUser, enumNumUser1 }
}

namespace AxTINYLib
{
    using TINYLib;

    /// <summary>
    /// A plain Control, not an AxHost as aximp wrappers are, so OcxState is only stored and no
    /// ActiveX control is created.
    /// </summary>
    public class AxTiny : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public bool Initialize { get; set; }
        public bool ShowTinyInfo { get; set; }
        public bool NetWorkINIT { get; set; }
        public string UserPassWord { get; set; }
        public string ServerIP { get; set; }
        public int TinyErrCode => 1;
        public string SpecialID => "";
        public string DataPartition { get; set; } = "";
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AxTinyPlusCtrl : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public void FindFirstTPlus(string userKey, string safeKey1, string safeKey2) { }
        public void FindNetTPlus(string serverIp, string userKey) { }
        public int GetTPlusErrorCode() { return 1; }
        public object GetTPlusData(EnumTPlusData data) { return ""; }
        public void DisconnectFromTPlus() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
