/*
 * Represents one Edari report with its numbers, creation and Sabt details, description and owner,
 * plus two child lists. Plain int, string and DateTime properties sit beside lazily built
 * references. TheEdariReportBase, TheCreator and TheUser return a new empty object when their
 * field is null, and the two lists return a new empty List in the same case. The ids
 * EdariReportBaseId, CreatorId and UserId are stored apart from those objects and are never copied
 * into or out of them. The parameterless constructor does nothing, so every field keeps its
 * language default until set.
 */
using Telbelor.Model.Data;
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class EdariReportDATA
    {
        #region Properties

        /// <summary>
        /// These are backing fields only; the public accessors in the later region read and write
        /// them without checks.
        /// </summary>
        private int _EdariReportId;

        private int _EdariReportBaseId;

        private EdariReportBaseDATA _theEdariReportBase;

        private int _Number1;

        private int _Number2;

        private int _DaftarNumber;

        private string _CreateDay;

        private string _CreateTime;

        private DateTime _CreateDate;

        private int _CreatorId;

        private CustomerData _theCreator;

        private string _EdariReportMozoName;

        private string _Description;

        private int _UserId;

        private UserDATA _theUser;

        private string _SabtDay;

        private string _SabtTime;

        private DateTime _SabtDate;

        private byte[] _myTimeStamp;

        private IList<EdariReportErjaToKarmandDATA> _theEdariReportErjaToKarmand;

        private IList<EdariReportAttachmentDATA> _theEdariReportAttachment;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default: ints are 0, strings and references are null, and
        /// DateTime values are DateTime.MinValue.
        /// </summary>
        public EdariReportDATA()
        {

        }

        #endregion

        #region Public Properties

        public int EdariReportId
        {
            get
            {
                return _EdariReportId;
            }
            set
            {
                _EdariReportId = value;
            }
        }

        /// <summary>
        /// Setting this id does not change TheEdariReportBase, and setting that object does not
        /// change this id, so callers must keep the two in step.
        /// </summary>
        public int EdariReportBaseId
        {
            get
            {
                return _EdariReportBaseId;
            }
            set
            {
                _EdariReportBaseId = value;
            }
        }

        /// <summary>
        /// Reading a null field stores and returns a new EdariReportBaseDATA, so the result is
        /// never null; the same object is returned on later reads.
        /// </summary>
        public EdariReportBaseDATA TheEdariReportBase
        {
            get
            {
                if ((_theEdariReportBase == null))
                {
                    _theEdariReportBase = new EdariReportBaseDATA();
                }
                return _theEdariReportBase;
            }
            set
            {
                _theEdariReportBase = value;
            }
        }

        public int Number1
        {
            get
            {
                return _Number1;
            }
            set
            {
                _Number1 = value;
            }
        }

        public int Number2
        {
            get
            {
                return _Number2;
            }
            set
            {
                _Number2 = value;
            }
        }

        public int DaftarNumber
        {
            get
            {
                return _DaftarNumber;
            }
            set
            {
                _DaftarNumber = value;
            }
        }

        /// <summary>
        /// Creation is kept as three separate values, CreateDay and CreateTime as text and
        /// CreateDate as a DateTime, and none is derived from another. The Sabt properties below
        /// follow the same split.
        /// </summary>
        public string CreateDay
        {
            get
            {
                return _CreateDay;
            }
            set
            {
                _CreateDay = value;
            }
        }

        public string CreateTime
        {
            get
            {
                return _CreateTime;
            }
            set
            {
                _CreateTime = value;
            }
        }

        public DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                _CreateDate = value;
            }
        }

        public int CreatorId
        {
            get
            {
                return _CreatorId;
            }
            set
            {
                _CreatorId = value;
            }
        }

        /// <summary>
        /// Lazily creates an empty CustomerData the first time it is read while null, so a new
        /// report reads back a blank creator rather than null.
        /// </summary>
        public CustomerData TheCreator
        {
            get
            {
                if ((_theCreator == null))
                {
                    _theCreator = new CustomerData();
                }
                return _theCreator;
            }
            set
            {
                _theCreator = value;
            }
        }

        public string EdariReportMozoName
        {
            get
            {
                return _EdariReportMozoName;
            }
            set
            {
                _EdariReportMozoName = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        public int UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }

        /// <summary>
        /// Uses the same lazy rule as TheCreator, with UserDATA; UserId is not filled from it.
        /// </summary>
        public UserDATA TheUser
        {
            get
            {
                if ((_theUser == null))
                {
                    _theUser = new UserDATA();
                }
                return _theUser;
            }
            set
            {
                _theUser = value;
            }
        }

        public string SabtDay
        {
            get
            {
                return _SabtDay;
            }
            set
            {
                _SabtDay = value;
            }
        }

        public string SabtTime
        {
            get
            {
                return _SabtTime;
            }
            set
            {
                _SabtTime = value;
            }
        }

        public DateTime SabtDate
        {
            get
            {
                return _SabtDate;
            }
            set
            {
                _SabtDate = value;
            }
        }

        /// <summary>
        /// Returns the stored array itself, not a copy; it stays null until assigned.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// The first read of a null field creates and keeps an empty List, so items can be added at
        /// once; assigning null causes a new empty list on the next read. TheEdariReportAttachment
        /// works the same way.
        /// </summary>
        public IList<EdariReportErjaToKarmandDATA> TheEdariReportErjaToKarmand
        {
            get
            {
                if ((_theEdariReportErjaToKarmand == null))
                {
                    _theEdariReportErjaToKarmand = new List<EdariReportErjaToKarmandDATA>();
                }
                return _theEdariReportErjaToKarmand;
            }
            set
            {
                _theEdariReportErjaToKarmand = value;
            }
        }

        public IList<EdariReportAttachmentDATA> TheEdariReportAttachment
        {
            get
            {
                if ((_theEdariReportAttachment == null))
                {
                    _theEdariReportAttachment = new List<EdariReportAttachmentDATA>();
                }
                return _theEdariReportAttachment;
            }
            set
            {
                _theEdariReportAttachment = value;
            }
        }

        #endregion
    }
}
