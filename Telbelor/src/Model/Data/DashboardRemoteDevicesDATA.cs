/*
 * Holds one device entry as get/set properties. Only the time getter adds logic: it turns a null
 * time into an empty string, so readers can use it without null checks.
 */
using System;

namespace Telbelor.Model.Data
{
    public class DashboardRemoteDevicesDATA
    {
        private string _AndroidDeviceId;
        private string _TabadolKey;
        private DateTime _ProduceTabadolDate;
        private string _ProduceTabadolTime;
        private byte[] _myTimeStamp;
        private bool _IsActive;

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
        /// Date and time are stored apart: the date as a DateTime, and the time as free text that
        /// the class never parses.
        /// </summary>
        public DateTime ProduceTabadolDate
        {
            get { return _ProduceTabadolDate; }
            set { _ProduceTabadolDate = value; }
        }

        public string ProduceTabadolTime
        {
            // The empty string is written back to the field, so later reads skip the check;
            // assigning null resets it the same way.
            get 
            {
                if (this._ProduceTabadolTime == null)
                {
                    this._ProduceTabadolTime = "";
                }
                return _ProduceTabadolTime; 
            }
            set { _ProduceTabadolTime = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
    }
}
