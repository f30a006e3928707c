/*
 * Holds one room record keyed by a string RoomNumber, with a daily price, a FewTakht count, an int
 * RoomStatus and a description. The rent Sarfasl link and the Room_Customer link are each kept
 * both as an id and as an object that the getter creates on first read. This class never keeps an
 * id and its object in step.
 */
namespace Telbelor.Model.Data
{
    public class RoomDATA
    {
        /// <summary>
        /// RoomNumber is a string, so values such as "101" and "0101" are different numbers here.
        /// </summary>
        private string _RoomNumber;
        private decimal _RoomPriceInOneDay;
        private int _FewTakht;
        /// <summary>
        /// RoomStatus is a raw int; the class gives no names to its values and accepts any number.
        /// </summary>
        private int _RoomStatus;
        private string _Description;
        private int _SarfaslIdForRent;
        private SarfaslDATA _theSarfaslForRent;
        private int _Room_CustomerId;
        private Room_CustomerDATA _theRoomCustomer;
        private byte[] _myTimeStamp;

        public string RoomNumber
        {
            get { return _RoomNumber; }
            set { _RoomNumber = value; }
        }

        public decimal RoomPriceInOneDay
        {
            get { return _RoomPriceInOneDay; }
            set { _RoomPriceInOneDay = value; }
        }

        public int FewTakht
        {
            get { return _FewTakht; }
            set { _FewTakht = value; }
        }

        public int RoomStatus
        {
            get { return _RoomStatus; }
            set { _RoomStatus = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public int SarfaslIdForRent
        {
            get { return _SarfaslIdForRent; }
            set { _SarfaslIdForRent = value; }
        }

        public SarfaslDATA TheSarfaslForRent
        {
            get
            {
                // Reading with nothing set builds an empty SarfaslDATA and caches it, so the
                // getter never returns null. SarfaslIdForRent is not copied into it.
                if (_theSarfaslForRent == null)
                {
                    _theSarfaslForRent = new SarfaslDATA();
                }
                return _theSarfaslForRent;
            }
            set { _theSarfaslForRent = value; }
        }

        public int Room_CustomerId
        {
            get { return _Room_CustomerId; }
            set { _Room_CustomerId = value; }
        }

        public Room_CustomerDATA TheRoomCustomer
        {
            get
            {
                // The customer link follows the same rule: an empty Room_CustomerDATA is made once
                // and reused, whatever Room_CustomerId holds.
                if (_theRoomCustomer == null)
                {
                    _theRoomCustomer = new Room_CustomerDATA();
                }
                return _theRoomCustomer;
            }
            set { _theRoomCustomer = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
