/*
 * Holds one deleted Sanad record: its ids and two numbers, date and time, type and status, save
 * flags, the user and Vaseteh links, the lists of deleted detail lines and checks, and who deleted
 * it, when and why. The ids UserId, StatusId and VasetehId sit beside the objects theUser,
 * theStatus and TheVaseteh, and setting one never updates the other. Each collection and
 * linked-object getter creates an empty instance on first read and keeps it, so reading never
 * yields null and callers can add items straight away.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class SanadDeletedDATA
    {
        #region Properties
        private Int32 _SanadeletedId;
        public Int32 SanadeletedId
        {
            get { return _SanadeletedId; }
            set { _SanadeletedId = value; }
        }
        private Int32 _SanadId;
        public Int32 SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }
        /// <summary>
        /// SanadNumber1 and SanadNumber2 are two independent ints with no ordering rule between
        /// them.
        /// </summary>
        private Int32 _SanadNumber1;

        public Int32 SanadNumber1
        {
            get { return _SanadNumber1; }
            set { _SanadNumber1 = value; }
        }

        private Int32 _SanadNumber2;

        public Int32 SanadNumber2
        {
            get { return _SanadNumber2; }
            set { _SanadNumber2 = value; }
        }

        private DateTime _SanadDate;

        public DateTime SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }

        /// <summary>
        /// The backing list for TheSanadDetailDelete stays null until the getter first runs.
        /// </summary>
        private IList<SanadDetailDeletedDATA> _TheSanadDetailDelete;

        public IList<SanadDetailDeletedDATA> TheSanadDetailDelete
        {
            // The getter replaces a null list with a new empty List, so even after the setter is
            // given null, the next read returns a fresh empty list rather than null.
            get
            {
                if (_TheSanadDetailDelete == null)
                {
                    _TheSanadDetailDelete = new List<SanadDetailDeletedDATA>();
                }

                return _TheSanadDetailDelete;
            }
            // The setter stores the list reference itself, so later changes to the caller's list
            // show up here, and the reverse.
            set
            {
                _TheSanadDetailDelete = value;
            }
        }

        private String _Comment;

        public String Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        /// <summary>
        /// End_Save, SaveFromInvoice and SaveFromAuto are independent flags that all start false;
        /// nothing here stops more than one from being true.
        /// </summary>
        private Boolean _End_Save;

        public Boolean End_Save
        {
            get { return _End_Save; }
            set { _End_Save = value; }
        }

        private Boolean _SaveFromInvoice;

        public Boolean SaveFromInvoice
        {
            get { return _SaveFromInvoice; }
            set { _SaveFromInvoice = value; }
        }

        private Boolean _SaveFromAuto;

        public Boolean SaveFromAuto
        {
            get { return _SaveFromAuto; }
            set { _SaveFromAuto = value; }
        }


        private Int32 _UserId;

        public Int32 UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private UserDATA _theUser;

        public UserDATA theUser
        {
            // Reading theUser on a fresh object allocates an empty UserDATA and keeps it, so a
            // null check on theUser is always false, and the new UserDATA is not filled from
            // UserId.
            get {
                if (_theUser == null)
                {
                    _theUser = new UserDATA();
                }
                return _theUser; }
            set { _theUser = value; }
        }

        private Int32 _StatusId;

        public Int32 StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        private StatusData _theStatus;

        public StatusData theStatus
        {
            // theStatus follows the same lazy rule: the first read creates an empty StatusData
            // that does not reflect StatusId.
            get
            {
                if (_theStatus == null)
                {
                    _theStatus = new StatusData();
                }
                return _theStatus;
            }
            set { _theStatus = value; }
        }

        private Int32 _SanadType;

        public Int32 SanadType
        {
            get { return _SanadType; }
            set { _SanadType = value; }
        }
        /// <summary>
        /// SanadTime is a string kept apart from SanadDate, the same split used for DeletedDate and
        /// DeletedTime.
        /// </summary>
        private String _SanadTime;

        public String SanadTime
        {
            get { return _SanadTime; }
            set { _SanadTime = value; }
        }


        /// <summary>
        /// MyTimeStamp starts null and holds the array reference the caller passes, without
        /// copying.
        /// </summary>
        private Byte[] _myTimeStamp = null;

        public Byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// TheCheckIn, TheCheckOut and TheCheckKharji each keep their own lazily created list of
        /// CheckDeletedDATA, so one check object can sit in more than one list if a caller adds it
        /// that way.
        /// </summary>
        private IList<CheckDeletedDATA> _theCheckIn;
        public IList<CheckDeletedDATA> TheCheckIn
        {
            get
            {
                if (_theCheckIn == null)
                {
                    _theCheckIn = new List<CheckDeletedDATA>();
                }
                return _theCheckIn;
            }
            set { _theCheckIn = value; }
        }


        private IList<CheckDeletedDATA> _theCheckOut;
        public IList<CheckDeletedDATA> TheCheckOut
        {
            get
            {
                if (_theCheckOut == null)
                {
                    _theCheckOut = new List<CheckDeletedDATA>();
                }
                return _theCheckOut;
            }
            set { _theCheckOut = value; }
        }

        private IList<CheckDeletedDATA> _theCheckKharji;
        public IList<CheckDeletedDATA> TheCheckKharji
        {
            get
            {
                if (_theCheckKharji == null)
                {
                    _theCheckKharji = new List<CheckDeletedDATA>();
                }
                return _theCheckKharji;
            }
            set { _theCheckKharji = value; }
        }


        /// <summary>
        /// CheckIdListForDelete holds plain Int32 ids and follows the same create-on-read rule;
        /// duplicates are not filtered out.
        /// </summary>
        IList<Int32> _CheckIdListForDelete;
        public IList<Int32> CheckIdListForDelete
        {
            get
            {
                if (_CheckIdListForDelete == null)
                {
                    _CheckIdListForDelete = new List<Int32>();
                }
                return _CheckIdListForDelete;
            }
            set { _CheckIdListForDelete = value; }
        }

        private Int32 _VasetehId;

        public Int32 VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }
        private CustomerData _TheVaseteh;

        public CustomerData TheVaseteh
        {
            // Reading TheVaseteh creates and keeps an empty CustomerData when none is set,
            // independent of VasetehId.
            get {
                if (_TheVaseteh == null)
                {
                    _TheVaseteh = new CustomerData();
                }
                return _TheVaseteh; }
            set { _TheVaseteh = value; }
        }
        #endregion
        /// <summary>
        /// username user delete sanad
        /// </summary>
        private String _DeletedUserName;

        public String DeletedUserName
        {
            get { return _DeletedUserName; }
            set { _DeletedUserName = value; }
        }
        /// <summary>
        /// Date deleted
        /// </summary>
        private DateTime _DeletedDate;

        /// <summary>
        /// DeletedDate is a DateTime while DeletedTime is a separate string, so the time part of
        /// DeletedDate is not tied to DeletedTime.
        /// </summary>
        public DateTime DeletedDate
        {
            get { return _DeletedDate; }
            set { _DeletedDate = value; }
        }

        /// <summary>
        /// Time deleted
        /// </summary>
        private String _DeletedTime;

        public String DeletedTime
        {
            get { return _DeletedTime; }
            set { _DeletedTime = value; }
        }

        /// <summary>
        /// reasan delete sanad
        /// </summary>
        private String _ReasonOfDelete;

        public String ReasonOfDelete
        {
            get { return _ReasonOfDelete; }
            set { _ReasonOfDelete = value; }
        }

        #region Constructors
        #endregion
    }
}
