/*
 * Holds one row keyed by a long RFIDSharjId, tying a CustomerId and an RFID string to amounts, a
 * UserId and a SanadId, as plain properties. Its fields fall into three groups: the Sharj date,
 * time and values; the SharjUsed flag with the invoice ids, date, time, user and total recorded
 * for that use; and the Expired flag with its date and time. Nothing derives one group from
 * another: Expired is never computed from SharjDate and ExpireDayAfterSharjDate, and SharjUsed is
 * not set when a used invoice id is assigned.
 */
using System;

namespace Telbelor.Model.Data
{
    public class RFIDSharjDATA
    {
        private long _RFIDSharjId;
        public long RFIDSharjId
        {
            get { return _RFIDSharjId; }
            set { _RFIDSharjId = value; }
        }

        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        private string _RFID;
        public string RFID
        {
            get { return _RFID; }
            set { _RFID = value; }
        }

        /// <summary>
        /// A DateTime never holds null, so a row whose date was never set reads DateTime.MinValue;
        /// the time of day is kept separately in SharjTime as a string with no format check.
        /// </summary>
        private DateTime _SharjDate;
        public DateTime SharjDate
        {
            get { return _SharjDate; }
            set { _SharjDate = value; }
        }

        private string _SharjTime;
        public string SharjTime
        {
            get { return _SharjTime; }
            set { _SharjTime = value; }
        }

        private decimal _TotalKharid;
        public decimal TotalKharid
        {
            get { return _TotalKharid; }
            set { _TotalKharid = value; }
        }

        private decimal _SharjValue;
        public decimal SharjValue
        {
            get { return _SharjValue; }
            set { _SharjValue = value; }
        }

        /// <summary>
        /// A day count that is only stored; 0 or a negative value is kept as given.
        /// </summary>
        private int _ExpireDayAfterSharjDate;
        public int ExpireDayAfterSharjDate
        {
            get { return _ExpireDayAfterSharjDate; }
            set { _ExpireDayAfterSharjDate = value; }
        }

        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        private int _SanadId;
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        /// <summary>
        /// Another unchecked int that is 0 when unset.
        /// </summary>
        private int _RememberSharjRFIDInDay;
        public int RememberSharjRFIDInDay
        {
            get { return _RememberSharjRFIDInDay; }
            set { _RememberSharjRFIDInDay = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private bool _SharjUsed;
        public bool SharjUsed
        {
            get { return _SharjUsed; }
            set { _SharjUsed = value; }
        }

        /// <summary>
        /// Both this and SharjUsedInvoiceId read 0 until set, and nothing here requires exactly one
        /// of them to be filled.
        /// </summary>
        private int _SharjUsedSpeedInvoiceId;
        public int SharjUsedSpeedInvoiceId
        {
            get { return _SharjUsedSpeedInvoiceId; }
            set { _SharjUsedSpeedInvoiceId = value; }
        }

        private int _SharjUsedInvoiceId;
        public int SharjUsedInvoiceId
        {
            get { return _SharjUsedInvoiceId; }
            set { _SharjUsedInvoiceId = value; }
        }

        private DateTime _SharjUsedDate;
        public DateTime SharjUsedDate
        {
            get { return _SharjUsedDate; }
            set { _SharjUsedDate = value; }
        }

        private string _SharjUsedTime;
        public string SharjUsedTime
        {
            get { return _SharjUsedTime; }
            set { _SharjUsedTime = value; }
        }

        private int _SharjUsedUserId;
        public int SharjUsedUserId
        {
            get { return _SharjUsedUserId; }
            set { _SharjUsedUserId = value; }
        }

        private decimal _SharjUsedTotalKharid;
        public decimal SharjUsedTotalKharid
        {
            get { return _SharjUsedTotalKharid; }
            set { _SharjUsedTotalKharid = value; }
        }

        private bool _Expired;
        public bool Expired
        {
            get { return _Expired; }
            set { _Expired = value; }
        }

        private DateTime _ExpiredDate;
        public DateTime ExpiredDate
        {
            get { return _ExpiredDate; }
            set { _ExpiredDate = value; }
        }

        private string _ExpiredTime;
        public string ExpiredTime
        {
            get { return _ExpiredTime; }
            set { _ExpiredTime = value; }
        }

        /// <summary>
        /// Separate from SharjUsedSpeedInvoiceId; the two are neither compared nor copied between
        /// each other.
        /// </summary>
        private int _SpeedInvoiceId;
        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }


        /// <summary>
        /// Not loaded from CustomerId; the two values are held independently.
        /// </summary>
        private CustomerData _TheCustomer;
        public CustomerData TheCustomer
        {
            get
            {
                // A new or null-assigned field is replaced by an empty CustomerData on read, and
                // that same instance is returned afterwards.
                if (_TheCustomer == null)
                {
                    _TheCustomer = new CustomerData();
                }
                return _TheCustomer;
            }
            set { _TheCustomer = value; }
        }


        private string _WelvevikSerial;
        public string WelvevikSerial
        {
            get { return _WelvevikSerial; }
            set { _WelvevikSerial = value; }
        }
    }
}
