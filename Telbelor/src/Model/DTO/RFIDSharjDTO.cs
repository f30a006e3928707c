/*
 * Records one RFID Sharj entry with a long id, a customer id with name and mobile text, the RFID
 * string, a date with a separate time string, two decimal amounts, two int day counts and a user
 * name. All properties are plain stored values, and nothing here computes amounts or dates from
 * one another.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class RFIDSharjDTO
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

        private string _FullName;

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        private string _OfficeMobile;

        public string OfficeMobile
        {
            get { return _OfficeMobile; }
            set { _OfficeMobile = value; }
        }

        /// <summary>
        /// RFID is a string, so the value is kept and compared as text, with case and leading zeros
        /// significant.
        /// </summary>
        private string _RFID;

        public string RFID
        {
            get { return _RFID; }
            set { _RFID = value; }
        }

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

        /// <summary>
        /// TotalKharid and SharjValue are independent decimals; setting one does not change the
        /// other.
        /// </summary>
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
        /// Both day counts are ints with no range check, and nothing in the class adds
        /// ExpireDayAfterSharjDate to SharjDate, so any derived date, e.g. SharjDate plus 30 days,
        /// is worked out by the caller.
        /// </summary>
        private int _ExpireDayAfterSharjDate;

        public int ExpireDayAfterSharjDate
        {
            get { return _ExpireDayAfterSharjDate; }
            set { _ExpireDayAfterSharjDate = value; }
        }

        private int _RememberSharjRFIDInDay;

        public int RememberSharjRFIDInDay
        {
            get { return _RememberSharjRFIDInDay; }
            set { _RememberSharjRFIDInDay = value; }
        }

        private string _UserName;

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
    }
}
