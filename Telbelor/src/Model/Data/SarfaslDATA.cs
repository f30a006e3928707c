/*
 * Describes one record by id, name, code, three further code strings, a decimal balance, a
 * description and a byte-array timestamp, plus two related objects reached through lazily created
 * properties. Plain fields are stored exactly as set and start as null, zero or false. The two
 * related-object getters never return null: on first read, or after null was assigned, they create
 * an empty instance, keep it and return that same instance afterwards. The numeric ids for those
 * relations are separate fields, and nothing in the class keeps an id in step with its object.
 */
using System;


namespace Telbelor.Model.Data
{
    public class SarfaslDATA
    {
        #region Fields, Propertys And Constructor

        private int _SarfaslId;
        private string _SarfaslName;
        private string _SarfaslCode;

        /// <summary>
        /// Kept apart from GroupsId below; the class never copies one into the other, so the caller
        /// must set each one.
        /// </summary>
        private Int32 _Eccense_GroupId;

        private int _GroupsId;
        private GroupsDATA _theGroups;

        /// <summary>
        /// These three codes are independent strings; SarfaslCode is not built from them here, and
        /// any of them may be null.
        /// </summary>
        private string _Col_Code;
        private string _Moien_Code;
        private string _Tafzili_Code;
        /// <summary>
        /// Defaults to false; this class never sets it, so the value is whatever a caller assigned.
        /// </summary>
        private bool _CanDelete;
        private decimal _Mandeh;
        private string _Description;
        private int _ExpenseCenterId;
        private ExpenseCenterDATA _theExpenseCenter;
        private byte[] _myTimeStamp;

        public int SarfaslId
        {
            get
            {
                return _SarfaslId;
            }
            set
            {
                _SarfaslId = value;
            }
        }

        public string SarfaslName
        {
            get
            {
                return _SarfaslName;
            }
            set
            {
                _SarfaslName = value;
            }
        }

        public string SarfaslCode
        {
            get
            {
                return _SarfaslCode;
            }
            set
            {
                _SarfaslCode = value;
            }
        }

        public Int32 Eccense_GroupId
        {
            get
            {
                return _Eccense_GroupId;
            }
            set
            {
                _Eccense_GroupId = value;
            }
        }

        public int GroupsId
        {
            get
            {
                return _GroupsId;
            }
            set
            {
                _GroupsId = value;
            }
        }

        /// <summary>
        /// Reading this property allocates a GroupsDATA when none is held, so a null check cannot
        /// tell whether a group was ever attached; GroupsId is not consulted or updated.
        /// </summary>
        public GroupsDATA TheGroups
        {
            get
            {
                if (_theGroups == null)
                {
                    _theGroups = new GroupsDATA();
                }
                return _theGroups;
            }
            set
            {
                _theGroups = value;
            }
        }

        public string Col_Code
        {
            get
            {
                return _Col_Code;
            }
            set
            {
                _Col_Code = value;
            }
        }

        public string Moien_Code
        {
            get
            {
                return _Moien_Code;
            }
            set
            {
                _Moien_Code = value;
            }
        }

        public string Tafzili_Code
        {
            get
            {
                return _Tafzili_Code;
            }
            set
            {
                _Tafzili_Code = value;
            }
        }

        public bool CanDelete
        {
            get
            {
                return _CanDelete;
            }
            set
            {
                _CanDelete = value;
            }
        }

        public decimal Mandeh
        {
            get
            {
                return _Mandeh;
            }
            set
            {
                _Mandeh = value;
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

        public int ExpenseCenterId
        {
            get
            {
                return _ExpenseCenterId;
            }
            set
            {
                _ExpenseCenterId = value;
            }
        }

        /// <summary>
        /// Same lazy pattern as TheGroups: assigning null and reading again yields a fresh empty
        /// ExpenseCenterDATA, not null, and ExpenseCenterId is left unchanged.
        /// </summary>
        public ExpenseCenterDATA theExpenseCenter
        {
            get
            {
                if (_theExpenseCenter == null)
                {
                    _theExpenseCenter = new ExpenseCenterDATA();
                }
                return _theExpenseCenter;
            }
            set
            {
                _theExpenseCenter = value;
            }
        }
        /// <summary>
        /// Returns the stored array reference itself, so callers share it; null until assigned.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get
            {
                return _myTimeStamp;
            }
            set
            {
                _myTimeStamp = value;
            }
        }

        #endregion

    }
}
