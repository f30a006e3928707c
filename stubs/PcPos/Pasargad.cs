// Stand-in for the PcPosClassLibrary card terminal library: no terminal; every request answers with an error.
namespace PcPosClassLibrary
{
    public class RecievedData
    {
        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }
        public string ReferenceNumber { get; set; }
    }

    public class DataRecievedArgs : System.EventArgs
    {
        public RecievedData recievedData { get; set; }
    }

    public delegate void DataRecievedEventHandler(object sender, DataRecievedArgs e);

    public class PCPOS
    {
        /// <summary>What every request answers; only a test sets an approval.</summary>
        public static RecievedData Next = new RecievedData { HasError = true, ErrorMessage = "No card terminal", ReferenceNumber = "" };
        public PCPOS(string comPort) { }
        public PCPOS(int port, string ip) { }
        public event DataRecievedEventHandler DataRecieved;
        /// <summary>
        /// DataRecieved is raised on the caller's thread before the request method returns, so a
        /// handler must be attached before the call.
        /// </summary>
        void Answer() { DataRecieved?.Invoke(this, new DataRecievedArgs { recievedData = Next }); }
        public void Sale(long amount) { Answer(); }
        public void InsurranceSale(long amount, long paymentId) { Answer(); }
        public void BillPayment(string billId, string payId) { Answer(); }
        public void eVoucher(int operatorId, int amount) { Answer(); }
        public void BalanceEnquiry() { Answer(); }
        public void cancelTrans() { }
        public void Finish() { }
        public void Close() { }
        public void Dispose() { }
    }
}
