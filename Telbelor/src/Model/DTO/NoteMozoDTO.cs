/*
 * Holds one NoteMozo record with its name, the user name, and the day, time and date of Sabt; each
 * property passes straight through to its field.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class NoteMozoDTO
    {
        private int _NoteMozoId;
        private string _NoteMozoName;
        /// <summary>
        /// SabtDay and SabtTime are strings separate from the DateTime SabtDate, and nothing here
        /// derives one from another.
        /// </summary>
        private string _SabtDay;
        private string _SabtTime;
        private DateTime _SabtDate;
        private string _UserName;

        public int NoteMozoId
        {
            get { return _NoteMozoId; }
            set { _NoteMozoId = value; }
        }

        public string NoteMozoName
        {
            get { return _NoteMozoName; }
            set { _NoteMozoName = value; }
        }

        public string SabtDay
        {
            get { return _SabtDay; }
            set { _SabtDay = value; }
        }

        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
    }
}
