/*
 * Describes one member of a group as a flat row: its own row id, the owning group's id, the
 * member's id, and the member's code, full name, phone numbers and address as strings. The contact
 * fields are copied values, so changing them here does not touch any stored member record.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class MalekGroupItemsDTO
    {
        #region [- Properties -]

        private Int32 _MalekGroupItemsId;
        public Int32 MalekGroupItemsId
        {
            get { return _MalekGroupItemsId; }
            set { _MalekGroupItemsId = value; }
        }

        /// <summary>
        /// MalekGroupId and MalekId are independent integers, and nothing here ties them to an
        /// existing group or member. An unset value reads as 0, which the filling code has to tell
        /// apart from a real id.
        /// </summary>
        private Int32 _MalekGroupId;
        public Int32 MalekGroupId
        {
            get { return _MalekGroupId; }
            set { _MalekGroupId = value; }
        }

        private Int32 _MalekId;
        public Int32 MalekId
        {
            get { return _MalekId; }
            set { _MalekId = value; }
        }

        private String _MalekCode;
        public String MalekCode
        {
            get { return _MalekCode; }
            set { _MalekCode = value; }
        }

        private String _MalekFullName;
        public String MalekFullName
        {
            get { return _MalekFullName; }
            set { _MalekFullName = value; }
        }

        private String _MalekTel;
        public String MalekTel
        {
            get { return _MalekTel; }
            set { _MalekTel = value; }
        }

        private String _MalekMobile;
        public String MalekMobile
        {
            get { return _MalekMobile; }
            set { _MalekMobile = value; }
        }

        private String _Address;
        public String Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        #endregion
    }
}
