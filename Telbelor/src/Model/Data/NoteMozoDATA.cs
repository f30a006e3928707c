/*
 * Stores a note subject: its id, name, the user id, the entry day, time and date, and a timestamp
 * byte array, with no validation in any setter.
 */
using System;

namespace Telbelor.Model.Data
{
    public class NoteMozoDATA
    {
        private int _NoteMozoId;
        public int NoteMozoId
        {
            get { return _NoteMozoId; }
            set { _NoteMozoId = value; }
        }

        private string _NoteMozoName;
        public string NoteMozoName
        {
            get { return _NoteMozoName; }
            set { _NoteMozoName = value; }
        }

        /// <summary>
        /// SabtDay and SabtTime are strings independent of SabtDate; nothing here keeps the three
        /// consistent or checks their format.
        /// </summary>
        private string _SabtDay;
        public string SabtDay
        {
            get { return _SabtDay; }
            set { _SabtDay = value; }
        }

        private string _SabtTime;
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

        private DateTime _SabtDate;
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// Returned by reference, so edits to the array's bytes show up in this object.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }


}
