/*
 * Holds one event record: an id, the event's name, place, hour range and note, plus when and by
 * which user it was recorded. Every member is a plain stored property with no checks.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class EventViewerDTO
    {
        private int _EventId;
        public int EventId
        {
            get { return _EventId; }
            set { _EventId = value; }
        }

        /// <summary>
        /// EventDate is an int while SabtDate is a DateTime, so the two cannot be compared
        /// directly, and nothing here converts between them.
        /// </summary>
        private int _EventDate;
        public int EventDate
        {
            get { return _EventDate; }
            set { _EventDate = value; }
        }

        private string _EventName;
        public string EventName
        {
            get { return _EventName; }
            set { _EventName = value; }
        }

        private string _EventPlace;
        public string EventPlace
        {
            get { return _EventPlace; }
            set { _EventPlace = value; }
        }

        /// <summary>
        /// FromHour and ToHour are free text. Nothing checks their format or that FromHour comes
        /// before ToHour.
        /// </summary>
        private string _FromHour;
        public string FromHour
        {
            get { return _FromHour; }
            set { _FromHour = value; }
        }

        private string _ToHour;
        public string ToHour
        {
            get { return _ToHour; }
            set { _ToHour = value; }
        }

        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        private DateTime _SabtDate;
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        private string _SabtTime;
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

    }
}
