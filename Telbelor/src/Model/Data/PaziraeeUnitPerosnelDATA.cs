/*
 * Holds one PaziraeeUnitPerosnel entry: its id, the PaziraeeUnitId with a lazily created
 * PaziraeeUnitDATA, name fields, identity numbers, sex, birth day, Tahsilat and skill fields, work
 * start and MizaneSabegheKar, Bimeh, TaahholStatus, FewFarzand, Mobile and a timestamp. Apart from
 * ThePaziraeeUnit every member is a stored field with no checks or conversions.
 */
using System;

namespace Telbelor.Model.Data
{
    public class PaziraeeUnitPerosnelDATA
    {

        private int _PaziraeeUnitPerosnelId;
        public int PaziraeeUnitPerosnelId
        {
            get { return _PaziraeeUnitPerosnelId; }
            set { _PaziraeeUnitPerosnelId = value; }
        }

        private int _PaziraeeUnitId;
        public int PaziraeeUnitId
        {
            get { return _PaziraeeUnitId; }
            set { _PaziraeeUnitId = value; }
        }

        /// <summary>
        /// On first read, or after null is assigned, the getter creates an empty PaziraeeUnitDATA
        /// and keeps it; it is not loaded from PaziraeeUnitId, and setting either member leaves the
        /// other unchanged.
        /// </summary>
        private PaziraeeUnitDATA _thePaziraeeUnit;
        public PaziraeeUnitDATA ThePaziraeeUnit
        {
            get
            {
                if (_thePaziraeeUnit == null)
                {
                    _thePaziraeeUnit = new PaziraeeUnitDATA();
                }

                return _thePaziraeeUnit;
            }
            set { _thePaziraeeUnit = value; }
        }

        private string _FirstName;
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        private string _LastName;
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        /// <summary>
        /// FullName is stored on its own; changing FirstName or LastName does not update it, so it
        /// keeps its old value until set.
        /// </summary>
        private string _FullName;
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        private string _FatherName;
        public string FatherName
        {
            get { return _FatherName; }
            set { _FatherName = value; }
        }

        /// <summary>
        /// ShenasnamehNo and CodeMelli are strings, so any leading zeros are kept; their length and
        /// digits are not checked here.
        /// </summary>
        private string _ShenasnamehNo;
        public string ShenasnamehNo
        {
            get { return _ShenasnamehNo; }
            set { _ShenasnamehNo = value; }
        }

        private string _CodeMelli;
        public string CodeMelli
        {
            get { return _CodeMelli; }
            set { _CodeMelli = value; }
        }

        /// <summary>
        /// Sex, Tahsilat and TaahholStatus are int codes with no allowed values listed in this
        /// class; each starts at 0.
        /// </summary>
        private int _Sex;        
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        /// <summary>
        /// BirthDay and StartWorkingDate read as DateTime.MinValue until set, and MizaneSabegheKar
        /// is not computed from StartWorkingDate.
        /// </summary>
        private DateTime _BirthDay;
        public DateTime BirthDay
        {
            get { return _BirthDay; }
            set { _BirthDay = value; }
        }

        private int _Tahsilat;
        public int Tahsilat
        {
            get { return _Tahsilat; }
            set { _Tahsilat = value; }
        }

        private string _Reshteh;
        public string Reshteh
        {
            get { return _Reshteh; }
            set { _Reshteh = value; }
        }

        private string _NoeTakhassos;
        public string NoeTakhassos
        {
            get { return _NoeTakhassos; }
            set { _NoeTakhassos = value; }
        }

        private string _OnvaneShoghli;
        public string OnvaneShoghli
        {
            get { return _OnvaneShoghli; }
            set { _OnvaneShoghli = value; }
        }

        private DateTime _StartWorkingDate;
        public DateTime StartWorkingDate
        {
            get { return _StartWorkingDate; }
            set { _StartWorkingDate = value; }
        }

        private int _MizaneSabegheKar;
        public int MizaneSabegheKar
        {
            get { return _MizaneSabegheKar; }
            set { _MizaneSabegheKar = value; }
        }

        private string _NoeMaharat;
        public string NoeMaharat
        {
            get { return _NoeMaharat; }
            set { _NoeMaharat = value; }
        }

        private string _SatheMaharat;
        public string SatheMaharat
        {
            get { return _SatheMaharat; }
            set { _SatheMaharat = value; }
        }

        private string _AshnaeeBeZabanType;
        public string AshnaeeBeZabanType
        {
            get { return _AshnaeeBeZabanType; }
            set { _AshnaeeBeZabanType = value; }
        }

        private string _Bimeh;
        public string Bimeh
        {
            get { return _Bimeh; }
            set { _Bimeh = value; }
        }

        private int _TaahholStatus;
        public int TaahholStatus
        {
            get { return _TaahholStatus; }
            set { _TaahholStatus = value; }
        }

        /// <summary>
        /// FewFarzand is an int starting at 0; negative values are not refused.
        /// </summary>
        private int _FewFarzand;
        public int FewFarzand
        {
            get { return _FewFarzand; }
            set { _FewFarzand = value; }
        }

        /// <summary>
        /// Mobile is kept as a string, so a leading zero survives; no format is enforced.
        /// </summary>
        private string _Mobile;
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself rather than a copy.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}
