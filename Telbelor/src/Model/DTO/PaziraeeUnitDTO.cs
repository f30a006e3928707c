/*
 * Describes one PaziraeeUnit record: its id and code, type, name and DegreeGroup strings, two
 * dates, and contact strings for Malek and Modir, the address, CodePosti, Tel and Fax. Each
 * property only stores and returns its backing field, so there is no format check on phone numbers
 * or codes, unset strings read null and unset dates read DateTime.MinValue.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class PaziraeeUnitDTO
    {
        private int _PaziraeeUnitId;

        public int PaziraeeUnitId
        {
            get { return _PaziraeeUnitId; }
            set { _PaziraeeUnitId = value; }
        }

        /// <summary>
        /// PaziraeeUnitCode is a string kept apart from the int PaziraeeUnitId; the two are set
        /// independently and never derived from each other.
        /// </summary>
        private string _PaziraeeUnitCode;

        public string PaziraeeUnitCode
        {
            get { return _PaziraeeUnitCode; }
            set { _PaziraeeUnitCode = value; }
        }

        private string _UnitType;

        public string UnitType
        {
            get { return _UnitType; }
            set { _UnitType = value; }
        }

        private string _UnitName;

        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        private string _DegreeGroup;

        public string DegreeGroup
        {
            get { return _DegreeGroup; }
            set { _DegreeGroup = value; }
        }

        /// <summary>
        /// TasisDate and BahrebardariDate are non-nullable DateTime, so a date that was never set
        /// cannot be told apart from DateTime.MinValue without a check by the caller.
        /// </summary>
        private DateTime _TasisDate;

        public DateTime TasisDate
        {
            get { return _TasisDate; }
            set { _TasisDate = value; }
        }

        private DateTime _BahrebardariDate;

        public DateTime BahrebardariDate
        {
            get { return _BahrebardariDate; }
            set { _BahrebardariDate = value; }
        }

        private string _Malek;

        public string Malek
        {
            get { return _Malek; }
            set { _Malek = value; }
        }

        /// <summary>
        /// Mobile and phone values are stored as strings, so leading zeros and separators survive
        /// as entered.
        /// </summary>
        private string _MalekMobile;

        public string MalekMobile
        {
            get { return _MalekMobile; }
            set { _MalekMobile = value; }
        }

        private string _Modir;

        public string Modir
        {
            get { return _Modir; }
            set { _Modir = value; }
        }

        private string _ModirMobile;

        public string ModirMobile
        {
            get { return _ModirMobile; }
            set { _ModirMobile = value; }
        }

        private string _Address;

        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// CodePosti is a string too; no length or digit rule is enforced here.
        /// </summary>
        private string _CodePosti;

        public string CodePosti
        {
            get { return _CodePosti; }
            set { _CodePosti = value; }
        }

        private string _Tel;

        public string Tel
        {
            get { return _Tel; }
            set { _Tel = value; }
        }

        private string _Fax;

        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

    }
}
