/*
 * Holds one RFID record for a customer as plain get/set properties. It links to the customer
 * through CustomerId and also carries TakhfifPersent, IsActive, the defining user and date,
 * InActiveReason and MyTimeStamp. RFID and InActiveReason never return null: when the field is
 * null, the getter stores an empty string and returns it, so callers can compare or join the text
 * without null checks.
 */
using System;

namespace Telbelor.Model.Data
{
    public class CustomerRFIDDATA
    {
        private string _RFID;
        /// <summary>
        /// A null set here is kept only until the next read, which replaces it with an empty
        /// string, so setting null reads back as "".
        /// </summary>
        public string RFID
        {
            get
            {
                if (_RFID == null)
                {
                    _RFID = "";
                }
                return _RFID;
            }
            set { _RFID = value; }
        }
        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        private decimal _TakhfifPersent;
        public decimal TakhfifPersent
        {
            get { return _TakhfifPersent; }
            set { _TakhfifPersent = value; }
        }
        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        private DateTime _DefineDate;
        public DateTime DefineDate
        {
            get { return _DefineDate; }
            set { _DefineDate = value; }
        }
        private int _DefineUserId;
        public int DefineUserId
        {
            get { return _DefineUserId; }
            set { _DefineUserId = value; }
        }
        private string _InActiveReason;
        public string InActiveReason
        {
            get
            {
                if (_InActiveReason == null)
                {
                    _InActiveReason = "";
                }
                return _InActiveReason;
            }
            set { _InActiveReason = value; }
        }
        /// <summary>
        /// The getter returns the same array reference that was set. Unlike the two strings, this
        /// field stays null until it is assigned.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
