/*
 * Stores one record with number, timing, subject, participants, place, remarks and registration
 * details as plain properties, each returning exactly what was last set. Timing is split across
 * several members: MeetingStatTime and MeetingEndTime are strings, MeetingTime is an int,
 * MeetingDay is a string and MeetingDate is a DateTime. None of these is derived from or checked
 * against another, and the Sabt members repeat the same split of time, day and date for a second
 * moment.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class MeetingDTO
    {
        private int _MeetingId;
        /// <summary>
        /// MeetingNumber is a string while DaftarNumber is an int, so only DaftarNumber defaults to
        /// 0 and MeetingNumber starts as null.
        /// </summary>
        private string _MeetingNumber;
        private int _DaftarNumber;
        private string _MeetingStatTime;
        private string _MeetingEndTime;
        /// <summary>
        /// MeetingTime is not calculated from the start and end strings. For example, setting them
        /// to "10:00" and "11:30" leaves MeetingTime at 0 until it is set.
        /// </summary>
        private int _MeetingTime;
        private string _MeetingDay;
        /// <summary>
        /// Both DateTime fields start at DateTime.MinValue if never set, and a caller may need to
        /// tell that apart from a real date.
        /// </summary>
        private DateTime _MeetingDate;
        private string _Subject;
        private string _BossName;
        private string _MonshiName;
        private string _Place;
        private string _MeetingComment;
        private string _Reason;
        private string _UserName;
        private string _SabtTime;
        private string _SabtDay;
        private DateTime _SabtDate;

        public int MeetingId
        {
            get { return _MeetingId; }
            set { _MeetingId = value; }
        }

        public string MeetingNumber
        {
            get { return _MeetingNumber; }
            set { _MeetingNumber = value; }
        }

        public int DaftarNumber
        {
            get { return _DaftarNumber; }
            set { _DaftarNumber = value; }
        }

        public string MeetingStatTime
        {
            get { return _MeetingStatTime; }
            set { _MeetingStatTime = value; }
        }

        public string MeetingEndTime
        {
            get { return _MeetingEndTime; }
            set { _MeetingEndTime = value; }
        }

        public int MeetingTime
        {
            get { return _MeetingTime; }
            set { _MeetingTime = value; }
        }

        public string MeetingDay
        {
            get { return _MeetingDay; }
            set { _MeetingDay = value; }
        }

        public DateTime MeetingDate
        {
            get { return _MeetingDate; }
            set { _MeetingDate = value; }
        }

        public string Subject
        {
            get { return _Subject; }
            set { _Subject = value; }
        }

        public string BossName
        {
            get { return _BossName; }
            set { _BossName = value; }
        }

        public string MonshiName
        {
            get { return _MonshiName; }
            set { _MonshiName = value; }
        }

        public string Place
        {
            get { return _Place; }
            set { _Place = value; }
        }

        public string MeetingComment
        {
            get { return _MeetingComment; }
            set { _MeetingComment = value; }
        }

        public string Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

        public string SabtDay
        {
            get { return _SabtDay; }
            set { _SabtDay = value; }
        }

        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }
    }
}
