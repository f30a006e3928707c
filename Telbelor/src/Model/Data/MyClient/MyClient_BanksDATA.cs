/*
 * Holds a bank's id and name together with its MyTimeStamp byte array; the properties pass
 * straight through to private fields with no checks or defaults.
 */
namespace Telbelor.Model.Data.MyClient
{
    public class MyClient_BanksDATA
    {
        private int _BankId;
        private string _BankName;
        private byte[] _myTimeStamp;

        public int BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }

        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
