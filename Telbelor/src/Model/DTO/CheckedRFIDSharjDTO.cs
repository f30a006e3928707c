/*
 * Carries one row tied to an RFID value and a customer as plain get/set properties with no checks.
 * The moment is split into SharjDate, a DateTime, and SharjTime, a string, which the class never
 * parses or compares. The day counts are kept in two forms, ExpireDayAfterSharjDate as an int and
 * RemainUntiExpiredInDay as a string. Nothing here computes one of them from the other or from
 * SharjDate.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class CheckedRFIDSharjDTO
    {
        
        /// <summary>
        /// RFIDSharjId is a long, unlike the int CustomerId, so assigning it to an int needs an
        /// explicit cast.
        /// </summary>
        private long _RFIDSharjId;
        private int _CustomerId; 
        private string _FullName;
        private string _OfficeMobile;
        private string _RFID;
        private DateTime _SharjDate; 
        private string _SharjTime; 
        /// <summary>
        /// TotalKharid and SharjValue are independent decimals that start at 0; neither is derived
        /// from the other.
        /// </summary>
        private decimal _TotalKharid; 
        private decimal _SharjValue; 
        private int _ExpireDayAfterSharjDate; 
        private string _RemainUntiExpiredInDay;
        /// <summary>
        /// UserName and FullName are separate strings that read null until set; neither is filled
        /// from the other.
        /// </summary>
        private string _UserName;
        /// <summary>
        /// IsSelect starts false and changes only when assigned.
        /// </summary>
        private bool _IsSelect; 

        public long RFIDSharjId 
        { 
            set { _RFIDSharjId = value; } 
            get { return _RFIDSharjId; } 
        } 

        public int CustomerId 
        { 
            set { _CustomerId = value; } 
            get { return _CustomerId; } 
        } 

        public string FullName 
        { 
            set { _FullName = value; } 
            get { return _FullName; } 
        }

        public string OfficeMobile 
        { 
            set { _OfficeMobile = value; } 
            get { return _OfficeMobile; } 
        }

        public string RFID 
        { 
            set { _RFID = value; } 
            get { return _RFID; } 
        }

        public DateTime SharjDate 
        { 
            set { _SharjDate = value; } 
            get { return _SharjDate; } 
        } 

        public string SharjTime 
        { 
            set { _SharjTime = value; } 
            get { return _SharjTime; } 
        }

        public decimal TotalKharid 
        { 
            set { _TotalKharid = value; } 
            get { return _TotalKharid; } 
        } 

        public decimal SharjValue 
        { 
            set { _SharjValue = value; } 
            get { return _SharjValue; } 
        } 

        public int ExpireDayAfterSharjDate 
        { 
            set { _ExpireDayAfterSharjDate = value; } 
            get { return _ExpireDayAfterSharjDate; } 
        }

        public string RemainUntiExpiredInDay 
        { 
            set { _RemainUntiExpiredInDay = value; } 
            get { return _RemainUntiExpiredInDay; } 
        }

        public string UserName 
        { 
            set { _UserName = value; } 
            get { return _UserName; } 
        }

        public bool IsSelect 
        { 
            set { _IsSelect = value; } 
            get { return _IsSelect; } 
        }

    }
}
