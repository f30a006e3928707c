/*
 * Holds one record of an int id, a mobile number string, an insert date with a separate time
 * string, a user id, a byte-array MyTimeStamp, first and last names and a SpeedInvoiceId, each a
 * plain stored value.
 */
using System;

namespace Telbelor.Model.Data
{
    public class UnknownMobileDATA
    {
        #region Property
        //========== Sql Property ========================
        private int _UnknownMobileId;

        public int UnknownMobileId
        {
            get { return _UnknownMobileId; }
            set { _UnknownMobileId = value; }
        }

        /// <summary>
        /// MobileNumber is a string, so leading zeros and any prefix are kept as given.
        /// </summary>
        private string _MobileNumber;

        public string MobileNumber
        {
            get { return _MobileNumber; }
            set { _MobileNumber = value; }
        }

        private DateTime _InsertDate;

        public DateTime InsertDate
        {
            get { return _InsertDate; }
            set { _InsertDate = value; }
        }

        private string _InsertTime;

        public string InsertTime
        {
            get { return _InsertTime; }
            set { _InsertTime = value; }
        }

        private int _UserId;

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }



        /// <summary>
        /// MyTimeStamp stores and returns the same array reference, so changing the bytes through
        /// the getter's result or through the array passed to the setter changes what this object
        /// holds; it starts null.
        /// </summary>
        private Byte[] _myTimeStamp;

        public Byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        private string _FirstName;

        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        private string _LastName;

        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }



        /// <summary>
        /// SpeedInvoiceId is an int defaulting to zero, so zero cannot be told apart from unset.
        /// </summary>
        private int _SpeedInvoiceId;

        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }

        #endregion

    }
}
