/*
 * Holds one user daily note. It has ids and a PublicNote flag, a KarmandId with a CustomerData
 * object, a total and a daily number, and the note's day, time and date. It also has a NoteMozoId
 * with a NoteMozoDATA object, the Sharh text, the Sabt day, time and date with UserId, a
 * MyTimeStamp byte array and a list of UserDailyNoteAttachmentDATA. TheKarmand, TheNoteMozo and
 * the attachment list are created empty on first read while null, so those reads never give null.
 * The matching id fields are separate and are not kept in step with the objects.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Telbelor.Model.Data
{
    public class UserDailyNoteDATA
    {
        private int _UserDailyNoteId;
        private bool _PublicNote;
        private int _KarmandId;
        /// <summary>
        /// Null until TheKarmand is read, when the getter fills it with an empty CustomerData.
        /// </summary>
        private CustomerData _theKarmand;
        /// <summary>
        /// NoteNumberKol and DailyNoteNumber are plain ints with no uniqueness or sequence checks
        /// here.
        /// </summary>
        private int _NoteNumberKol;
        private int _DailyNoteNumber;
        /// <summary>
        /// NoteDay and NoteTime are free strings beside the NoteDate DateTime, and none is derived
        /// from another.
        /// </summary>
        private string _NoteDay;
        private string _NoteTime;
        private DateTime _NoteDate;
        private int _NoteMozoId;
        private NoteMozoDATA _theNoteMozo;
        private string _Sharh;

        /// <summary>
        ///  سربرگ ثبت
        /// </summary>
        private string _SabtDay;
        private string _SabtTime;
        private DateTime _SabtDate;
        private int _UserId;

        /// <summary>
        ///  بایت های ثبت سند
        /// </summary>   
        private byte[] _myTimeStamp;

        /// <summary>
        /// Null until the list property is read or assigned.
        /// </summary>
        private IList<UserDailyNoteAttachmentDATA> _theUserDailyNoteAttachmentList;

        public int UserDailyNoteId
        {
            get { return _UserDailyNoteId; }
            set { _UserDailyNoteId = value; }
        }
        public bool PublicNote
        {
            get { return _PublicNote; }
            set { _PublicNote = value; }
        }
        public int KarmandId
        {
            get { return _KarmandId; }
            set { _KarmandId = value; }
        }
        public CustomerData TheKarmand
        {
            get
            {
                // A new CustomerData is made only while the field is null. KarmandId is not
                // consulted and stays as set.
                if (_theKarmand == null)
                    _theKarmand = new CustomerData();
                return _theKarmand;
            }
            set { _theKarmand = value; }
        }
        public int NoteNumberKol
        {
            get { return _NoteNumberKol; }
            set { _NoteNumberKol = value; }
        }
        public int DailyNoteNumber
        {
            get { return _DailyNoteNumber; }
            set { _DailyNoteNumber = value; }
        }
        public string NoteDay
        {
            get { return _NoteDay; }
            set { _NoteDay = value; }
        }
        public string NoteTime
        {
            get { return _NoteTime; }
            set { _NoteTime = value; }
        }
        public DateTime NoteDate
        {
            get { return _NoteDate; }
            set { _NoteDate = value; }
        }
        public int NoteMozoId
        {
            get { return _NoteMozoId; }
            set { _NoteMozoId = value; }
        }
        public NoteMozoDATA TheNoteMozo
        {
            get
            {
                if (_theNoteMozo == null)
                    _theNoteMozo = new NoteMozoDATA();
                return _theNoteMozo;
            }
            set { _theNoteMozo = value; }
        }
        public string Sharh
        {
            get { return _Sharh; }
            set { _Sharh = value; }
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
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        /// <summary>
        /// Returns and stores the array reference as is, and is null until set.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        public IList<UserDailyNoteAttachmentDATA> TheUserDailyNoteAttachmentList
        {
            get
            {
                // A new empty List is created and kept on first read, so items added through the
                // returned list stay on this note.
                if (_theUserDailyNoteAttachmentList == null)
                    _theUserDailyNoteAttachmentList = new List<UserDailyNoteAttachmentDATA>();
                return _theUserDailyNoteAttachmentList;
            }
            // Any IList can be assigned. A null is replaced with a new empty List on the next
            // read.
            set { _theUserDailyNoteAttachmentList = value; }
        }
    }    
}
