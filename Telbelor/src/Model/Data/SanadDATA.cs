/*
 * Holds one Sanad record: its numbers, date and time, user and status links, SanadDetailDATA
 * lines, three separate CheckDATA lists, ids of checks to delete, merge details and attachments.
 * Every IList property and each related-object property (theUser, theStatus, TheVaseteh) builds an
 * empty instance on first read and returns that same instance afterwards. Ids and their matching
 * objects, such as UserId and theUser, StatusId and theStatus, VasetehId and TheVaseteh, are
 * stored apart and never synchronised here.
 */
using System;
using System.Collections.Generic;
namespace Telbelor.Model.Data
{
    public class SanadDATA
    {
        private int _SanadId;
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        /// <summary>
        /// SanadNumber1 and SanadNumber2 are independent ints; nothing here orders, compares or
        /// generates them.
        /// </summary>
        private int _SanadNumber1;
        public int SanadNumber1
        {
            get { return _SanadNumber1; }
            set { _SanadNumber1 = value; }
        }

        private int _SanadNumber2;
        public int SanadNumber2
        {
            get { return _SanadNumber2; }
            set { _SanadNumber2 = value; }
        }

        /// <summary>
        /// SanadDate is a DateTime while SanadTime is a separate string; they are never combined,
        /// so the time part of SanadDate and SanadTime can disagree.
        /// </summary>
        private DateTime _SanadDate;
        public DateTime SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }

        private IList<SanadDetailDATA> _SanadDetails;
        public IList<SanadDetailDATA> SanadDetails
        {
            get
            {
                // The first read stores a new empty List, so callers can Add at once; three lines
                // added through one read are counted as three by the next read, since both reads
                // return the same list.
                if (_SanadDetails == null)
                    _SanadDetails = new List<SanadDetailDATA>();
                return _SanadDetails;
            }
            // The setter keeps the given reference, so later changes to the caller's list show
            // here; setting null makes the next read create a fresh empty list.
            set { _SanadDetails = value; }
        }
        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        /// <summary>
        /// End_Save, SaveFromInvoice and SaveFromAuto are separate flags, and any combination of
        /// them may be true at once.
        /// </summary>
        private bool _End_Save;
        public bool End_Save
        {
            get { return _End_Save; }
            set { _End_Save = value; }
        }

        private bool _SaveFromInvoice;
        public bool SaveFromInvoice
        {
            get { return _SaveFromInvoice; }
            set { _SaveFromInvoice = value; }
        }

        private bool _SaveFromAuto;
        public bool SaveFromAuto
        {
            get { return _SaveFromAuto; }
            set { _SaveFromAuto = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private UserDATA _theUser;
        public UserDATA theUser
        {
            get
            {
                if (_theUser == null)
                    _theUser = new UserDATA();
                return _theUser;
            }
            set { _theUser = value; }
        }

        private int _StatusId;
        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        private StatusData _theStatus;
        public StatusData theStatus
        {
            get
            {
                if (_theStatus == null)
                    _theStatus = new StatusData();
                return _theStatus;
            }
            set { _theStatus = value; }
        }

        private int _SanadType;
        public int SanadType
        {
            get { return _SanadType; }
            set { _SanadType = value; }
        }

        private string _SanadTime;
        public string SanadTime
        {
            get { return _SanadTime; }
            set { _SanadTime = value; }
        }

        /// <summary>
        /// MyTimeStamp hands out the stored array itself, so changing its bytes after a read
        /// changes the value held here; it is null on a fresh instance.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// TheCheckIn, TheCheckOut and TheCheckKharji are unrelated lists; the same CheckDATA
        /// object can be added to more than one of them.
        /// </summary>
        private IList<CheckDATA> _theCheckIn;
        public IList<CheckDATA> TheCheckIn
        {
            get
            {
                if (_theCheckIn == null)
                    _theCheckIn = new List<CheckDATA>();
                return _theCheckIn;
            }
            set { _theCheckIn = value; }
        }

        private IList<CheckDATA> _theCheckOut;
        public IList<CheckDATA> TheCheckOut
        {
            get
            {
                if (_theCheckOut == null)
                    _theCheckOut = new List<CheckDATA>();
                return _theCheckOut;
            }
            set { _theCheckOut = value; }
        }

        private IList<CheckDATA> _theCheckKharji;
        public IList<CheckDATA> TheCheckKharji
        {
            get
            {
                if (_theCheckKharji == null)
                    _theCheckKharji = new List<CheckDATA>();
                return _theCheckKharji;
            }
            set { _theCheckKharji = value; }
        }

        /// <summary>
        /// CheckIdListForDelete keeps ids in insertion order and keeps duplicates, so adding 5
        /// twice leaves a count of 2.
        /// </summary>
        private IList<int> _CheckIdListForDelete;
        public IList<int> CheckIdListForDelete
        {
            get
            {
                if (_CheckIdListForDelete == null)
                    _CheckIdListForDelete = new List<int>();
                return _CheckIdListForDelete;
            }
            set { _CheckIdListForDelete = value; }
        }

        /// <summary>
        /// MergeSanad_Number and MergeSanad_Date default to 0 and default(DateTime) and are not
        /// tied to SanadNumber1, SanadNumber2 or SanadDate.
        /// </summary>
        private int _MergeSanad_Number;
        public int MergeSanad_Number
        {
            get { return _MergeSanad_Number; }
            set { _MergeSanad_Number = value; }
        }

        private DateTime _MergeSanad_Date;
        public DateTime MergeSanad_Date
        {
            get { return _MergeSanad_Date; }
            set { _MergeSanad_Date = value; }
        }

        private int _VasetehId;
        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }

        /// <summary>
        /// TheVaseteh is a CustomerData created empty on first read; it stays empty when only
        /// VasetehId is set.
        /// </summary>
        private CustomerData _TheVaseteh;
        public CustomerData TheVaseteh
        {
            get
            {
                if (_TheVaseteh == null)
                    _TheVaseteh = new CustomerData();
                return _TheVaseteh;
            }
            set { _TheVaseteh = value; }
        }

        private int _AtfNumber;
        public int AtfNumber
        {
            get { return _AtfNumber; }
            set { _AtfNumber = value; }
        }

        private IList<SanadAttachmentDATA> _theSanadAttachment;
        public IList<SanadAttachmentDATA> TheSanadAttachment
        {
            get
            {
                if (_theSanadAttachment == null)
                    _theSanadAttachment = new List<SanadAttachmentDATA>();
                return _theSanadAttachment;
            }
            set { _theSanadAttachment = value; }
        }
    }
}
