/*
 * Holds one bank row: BankId, BankName and MyTimeStamp. All three are plain get/set fields with no
 * defaults, so BankName and MyTimeStamp start null.
 */
using System.Data.SqlClient;

namespace Telbelor.Model.Data.MyServer
{
    public class MyServer_BanksDATA
    {
        private int _BankId;
        public int BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }
        private string _BankName;
        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
