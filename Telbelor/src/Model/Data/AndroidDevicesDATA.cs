/*
 * Holds one device record in plain properties; nothing links the date, the time string and the
 * coordinates, and no setter checks its input.
 */
using System;

namespace Telbelor.Model.Data
{
    public class AndroidDevicesDATA
    {
    
        private string _AndroidDeviceId;
        private string _TabadolKey;

        private DateTime _ProduceTabadolDate;
        private string _ProduceTabadolTime;
        private decimal _Lastlatitude;
        private decimal _Lastlongitude;
        private byte[] _myTimeStamp;


        public string AndroidDeviceId
        {
            get { return _AndroidDeviceId; }
            set { _AndroidDeviceId = value; }
        }
        public string TabadolKey
        {
            get { return _TabadolKey; }
            set { _TabadolKey = value; }
        }


        /// <summary>
        /// Date and time of day are kept apart: this DateTime is DateTime.MinValue when never set,
        /// while ProduceTabadolTime reads as "" when unset.
        /// </summary>
        public DateTime ProduceTabadolDate
        {
            get { return _ProduceTabadolDate; }
            set { _ProduceTabadolDate = value; }
        }
        public string ProduceTabadolTime
        {
            get { if (_ProduceTabadolTime == null) { _ProduceTabadolTime = ""; } return _ProduceTabadolTime; }
            set { _ProduceTabadolTime = value; }
        }
        /// <summary>
        /// Coordinates are decimals with no range check, so a latitude such as 95 or -200 is stored
        /// unchanged; both default to 0 when unset.
        /// </summary>
        public decimal Lastlatitude
        {
            get { return _Lastlatitude; }
            set { _Lastlatitude = value; }
        }
        public decimal Lastlongitude
        {
            get { return _Lastlongitude; }
            set { _Lastlongitude = value; }
        }
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
       


    }
}
