/*
 * Holds one row attached to the record keyed by Room_CustomerId, with a RowIndex and many text,
 * date, flag and id fields. Only TheNesbat and TheCountry do work on read: each creates and keeps
 * a default object the first time it is read, and neither is linked to its NesbatId or CountryId
 * field. All other properties store and return their values as given, so unset strings stay null
 * and unset dates stay DateTime.MinValue.
 */
using System;

namespace Telbelor.Model.Data
{
	public class Room_Customer_HamrahDATA
	{
		private int _Room_Customer_HamrahId;
		private int _Room_CustomerId;
		private int _RowIndex;
		private int _NesbatId;
		private NesbatDATA _theNesbat;
        private string _CustomerName;
        private string _MelliCode;
        private string _Tel;
        private string _Mobile;
        private string _FatherName;
		/// <summary>
		/// Stored as a plain int with no range check, so any value set is returned unchanged.
		/// </summary>
		private int _Sex;
        private string _SodoorLocation;
        private int _MosaferType;
        /// <summary>
        /// A non-nullable DateTime, so an unset birthday reads as DateTime.MinValue rather than
        /// null. GozarnamehExpireDate and VisaExpireDate behave the same way.
        /// </summary>
        private DateTime _BirthDay;
		private int _CountryId;
		private CountryDATA _theCountry;
        /// <summary>
        /// These five flags are independent bools. Nothing here keeps them exclusive, so several
        /// can be true at once.
        /// </summary>
        private bool _GozarNameh;
        private bool _Shenasnameh;
        private bool _Govahinameh;
        private bool _CarteMelli;
        private bool _Sayer;
        private string _SayerText;
        private string _KhodroType;
        private string _KhodroColor;
        private string _KhodroPelak;
        private string _GozarnamehNumber;
        private string _GozarnamehType;
        private DateTime _GozarnamehExpireDate;
        private string _VisaNumber;
        private string _VisaType;
        private DateTime _VisaExpireDate;
        private string _Description;
		/// <summary>
		/// The array reference handed in is kept and returned as is. Changing the array's contents
		/// afterwards changes what this object reports.
		/// </summary>
		private byte[] _myTimeStamp;

		public int Room_Customer_HamrahId
		{
			get { return _Room_Customer_HamrahId; }
			set { _Room_Customer_HamrahId = value; }
		}
		public int Room_CustomerId
		{
			get { return _Room_CustomerId; }
			set { _Room_CustomerId = value; }
		}
		public int RowIndex
		{
			get { return _RowIndex; }
			set { _RowIndex = value; }
		}
		public int NesbatId
		{
			get { return _NesbatId; }
			set { _NesbatId = value; }
		}
		public NesbatDATA TheNesbat
		{
			// The first read creates a default NesbatDATA and keeps it, so reads never return
			// null. NesbatId is neither copied into this object nor read from it, so callers must
			// set both for them to agree.
			get
			{
				if (_theNesbat == null)
				{
					_theNesbat = new NesbatDATA();
				}
				return _theNesbat;
			}
			set { _theNesbat = value; }
		}
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        public string MelliCode
        {
            get { return _MelliCode; }
            set { _MelliCode = value; }
        }
        public string Tel
        {
            get { return _Tel; }
            set { _Tel = value; }
        }
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }
        public string FatherName
        {
            get { return _FatherName; }
            set { _FatherName = value; }
        }
		public int Sex
		{
			get { return _Sex; }
			set { _Sex = value; }
		}
        public string SodoorLocation
        {
            get { return _SodoorLocation; }
            set { _SodoorLocation = value; }
        }
        public int MosaferType
        {
            get { return _MosaferType; }
            set { _MosaferType = value; }
        }
        public DateTime BirthDay
        {
            get { return _BirthDay; }
            set { _BirthDay = value; }
        }
		public int CountryId
		{
			get { return _CountryId; }
			set { _CountryId = value; }
		}
		public CountryDATA TheCountry
		{
			// Same create-on-first-read rule as TheNesbat. Assigning null only makes the next read
			// build another default CountryDATA.
			get
			{
				if (_theCountry == null)
				{
					_theCountry = new CountryDATA();
				}
				return _theCountry;
			}
			set { _theCountry = value; }
		}
        public bool GozarNameh
        {
            get { return _GozarNameh; }
            set { _GozarNameh = value; }
        }
        public bool Shenasnameh
        {
            get { return _Shenasnameh; }
            set { _Shenasnameh = value; }
        }
        public bool Govahinameh
        {
            get { return _Govahinameh; }
            set { _Govahinameh = value; }
        }
        public bool CarteMelli
        {
            get { return _CarteMelli; }
            set { _CarteMelli = value; }
        }
        public bool Sayer
        {
            get { return _Sayer; }
            set { _Sayer = value; }
        }
        /// <summary>
        /// Kept apart from the Sayer flag; setting one does not change the other.
        /// </summary>
        public string SayerText
        {
            get { return _SayerText; }
            set { _SayerText = value; }
        }
        public string KhodroType
        {
            get { return _KhodroType; }
            set { _KhodroType = value; }
        }
        public string KhodroColor
        {
            get { return _KhodroColor; }
            set { _KhodroColor = value; }
        }
        public string KhodroPelak
        {
            get { return _KhodroPelak; }
            set { _KhodroPelak = value; }
        }
        public string GozarnamehNumber
        {
            get { return _GozarnamehNumber; }
            set { _GozarnamehNumber = value; }
        }
        public string GozarnamehType
        {
            get { return _GozarnamehType; }
            set { _GozarnamehType = value; }
        }
        /// <summary>
        /// An unset expiry reads as DateTime.MinValue. A comparison such as date &lt; today
        /// therefore treats a missing date as already past.
        /// </summary>
        public DateTime GozarnamehExpireDate
        {
            get { return _GozarnamehExpireDate; }
            set { _GozarnamehExpireDate = value; }
        }
        public string VisaNumber
        {
            get { return _VisaNumber; }
            set { _VisaNumber = value; }
        }
        public string VisaType
        {
            get { return _VisaType; }
            set { _VisaType = value; }
        }
        public DateTime VisaExpireDate
        {
            get { return _VisaExpireDate; }
            set { _VisaExpireDate = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
		public byte[] MyTimeStamp
		{
			get { return _myTimeStamp; }
			set { _myTimeStamp = value; }
		}
	}
}
