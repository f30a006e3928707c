/*
 * Holds a bank's numeric id, its name and a timestamp byte array, each kept in a plain field with
 * no checks.
 */
namespace Telbelor.Model.Data
{
    public class BanksDATA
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

        /// <summary>
        /// The getter returns the same array reference that was set, so changing its bytes changes
        /// this object's value.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }


    }
}
