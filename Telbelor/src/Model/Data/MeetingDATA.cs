/*
 * Holds one meeting record. It covers its numbering, date and time strings, subject, place,
 * reason, user and timestamp, plus lists of members, guests and attachments. Every reference-typed
 * child (subject, place, user, reason and the three lists) is created empty on first read, so
 * those getters never return null. Each id field is stored apart from its matching object, and
 * setting one never updates the other. Registration date, day and time are kept in their own three
 * fields.
 */
using System;
using System.Collections.Generic;
namespace Telbelor.Model.Data
{
    public class MeetingDATA
    {
        private int _MeetingId;
        private int _DaftarNumber;
        private int _MeetingNumber1;
        private int _MeetingNumber2;
        /// <summary>
        /// Stays DateTime.MinValue until set. MeetingDay, MeetingStatTime and MeetingEndTime are
        /// separate strings that are not derived from it.
        /// </summary>
        private DateTime _MeetingDate;
        private string _MeetingDay;
        private string _MeetingStatTime;
        private string _MeetingEndTime;
        /// <summary>
        /// Stored as given; it is not computed from the start and end time strings.
        /// </summary>
        private int _MeetingTime;
        /// <summary>
        /// Each of these id fields has a matching object property below that is neither loaded from
        /// nor synced with it.
        /// </summary>
        private int _MeetingSubjectId;
        private MeetingSubjectDATA _theMeetingSubject;
        private int _MeetingBossId;
        private int _MeetingMonshiId;
        private int _MeetingPlaceId;
        private MeetingPlaceDATA _theMettingPlace;
        private string _MeetingComment;
        private int _UserId;
        /// <summary>
        /// Holds the caller's byte array reference as is.
        /// </summary>
        private byte[] _myTimeStamp;
        /// <summary>
        /// The three list fields start null and are only created by their getters.
        /// </summary>
        private IList<MeetingAazaDATA> _theMeetingAaza;
        private IList<MeetingAttachmentDATA> _theMeetingAttachment;
        private UserDATA _theUser;
        private int _MeetingReasonId;
        private MeetingReasonDATA _theMeetingReason;
        private IList<MeetingMehmanDATA> _theMeetingMehman;
        /// <summary>
        /// SabtDate, SabtDay and SabtTime are independent, like the meeting date fields; nothing
        /// cross-checks them.
        /// </summary>
        private DateTime _SabtDate;
        private string _SabtDay;
        private string _SabtTime;
        public int MeetingId
        {
            set { this._MeetingId = value; }
            get { return this._MeetingId; }
        }
        public int DaftarNumber
        {
            set { this._DaftarNumber = value; }
            get { return this._DaftarNumber; }
        }
        public int MeetingNumber1
        {
            set { this._MeetingNumber1 = value; }
            get { return this._MeetingNumber1; }
        }
        public int MeetingNumber2
        {
            set { this._MeetingNumber2 = value; }
            get { return this._MeetingNumber2; }
        }
        public DateTime MeetingDate
        {
            set { this._MeetingDate = value; }
            get { return this._MeetingDate; }
        }
        public string MeetingDay
        {
            set { this._MeetingDay = value; }
            get { return this._MeetingDay; }
        }
        public string MeetingStatTime
        {
            set { this._MeetingStatTime = value; }
            get { return this._MeetingStatTime; }
        }
        public string MeetingEndTime
        {
            set { this._MeetingEndTime = value; }
            get { return this._MeetingEndTime; }
        }
        public int MeetingTime
        {
            set { this._MeetingTime = value; }
            get { return this._MeetingTime; }
        }
        public int MeetingSubjectId
        {
            set { this._MeetingSubjectId = value; }
            get { return this._MeetingSubjectId; }
        }
        /// <summary>
        /// Reading this on an unset record creates and keeps an empty MeetingSubjectDATA. A later
        /// check for "no subject" must therefore test its contents, not null.
        /// </summary>
        public MeetingSubjectDATA TheMeetingSubject
		{
            get
            {
                if (_theMeetingSubject == null)
			    {
                    _theMeetingSubject = new MeetingSubjectDATA();
			    }
                return this._theMeetingSubject;
            }
            set { this._theMeetingSubject = value; }
        }
        public int MeetingBossId
        {
            set { this._MeetingBossId = value; }
            get { return this._MeetingBossId; }
        }
        public int MeetingMonshiId
        {
            set { this._MeetingMonshiId = value; }
            get { return this._MeetingMonshiId; }
        }
        public int MeetingPlaceId
        {
            set { this._MeetingPlaceId = value; }
            get { return this._MeetingPlaceId; }
        }
        public MeetingPlaceDATA TheMettingPlace
		{
            get
            {
                if (_theMettingPlace == null)
			    {
                    _theMettingPlace = new MeetingPlaceDATA();
			    }
                return this._theMettingPlace;
            }
            set { this._theMettingPlace = value; }
        }
        public string MeetingComment
        {
            set { this._MeetingComment = value; }
            get { return this._MeetingComment; }
        }
        public int UserId
        {
            set { this._UserId = value; }
            get { return this._UserId; }
        }
        public byte[] MyTimeStamp
        {
            set { this._myTimeStamp = value; }
            get { return this._myTimeStamp; }
        }
        /// <summary>
        /// The getter returns the stored list itself, so items added through it are kept on this
        /// record. Setting null resets it to a new empty list on the next read.
        /// </summary>
        public IList<MeetingAazaDATA> TheMeetingAaza
		{
            get
            {
                if (_theMeetingAaza == null)
			    {
                    _theMeetingAaza = new List<MeetingAazaDATA>();
			    }
                return this._theMeetingAaza;
            }
            set { this._theMeetingAaza = value; }
        }
        public IList<MeetingAttachmentDATA> TheMeetingAttachment
		{
            get
            {
                if (_theMeetingAttachment == null)
			    {
                    _theMeetingAttachment = new List<MeetingAttachmentDATA>();
			    }
                return this._theMeetingAttachment;
            }
            set { this._theMeetingAttachment = value; }
        }
        /// <summary>
        /// Not tied to UserId; an empty UserDATA is created on first read if none was set.
        /// </summary>
        public UserDATA TheUser
		{
            get
            {
                if (_theUser == null)
			    {
                    _theUser = new UserDATA();
			    }
                return this._theUser;
            }
            set { this._theUser = value; }
        }
        public int MeetingReasonId
        {
            set { this._MeetingReasonId = value; }
            get { return this._MeetingReasonId; }
        }
        /// <summary>
        /// Same lazy rule: a null field is replaced by a new empty MeetingReasonDATA on read.
        /// </summary>
        public MeetingReasonDATA TheMeetingReason
        {
            get
            {
                if (_theMeetingReason == null)
                {
                    _theMeetingReason = new MeetingReasonDATA();
                }
                return this._theMeetingReason;
            }
            set { this._theMeetingReason = value; }
        }
        /// <summary>
        /// Returns the stored list, created empty on first read.
        /// </summary>
        public IList<MeetingMehmanDATA> TheMeetingMehman
        {
            get
            {
                if (_theMeetingMehman == null)
                {
                    _theMeetingMehman = new List<MeetingMehmanDATA>();
                }
                return this._theMeetingMehman;
            }
            set { this._theMeetingMehman = value; }
        }
        public DateTime SabtDate
        {
            set { this._SabtDate = value; }
            get { return this._SabtDate; }
        }
        public string SabtDay
        {
            set { this._SabtDay = value; }
            get { return this._SabtDay; }
        }
        public string SabtTime
        {
            set { this._SabtTime = value; }
            get { return this._SabtTime; }
        }
	}
}
