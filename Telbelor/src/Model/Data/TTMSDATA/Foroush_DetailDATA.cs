/*
 * Holds one Foroush_Detail row as plain get/set properties. It has a long Radif, an item name and
 * KalaCode, a BargashtType flag, three amounts, a group of Kharidar fields, StateCode, CityCode,
 * and the Sarjam and Takhfif flags. Price, MaliatArzeshAfzoodeh and AvarezArzeshAfzoodeh are held
 * as strings, so no arithmetic or number-format check happens here. No getter supplies a default,
 * so strings may be null and numbers start at 0.
 */
namespace Telbelor.Model.Data.TTMSDATA
{
    public class Foroush_DetailDATA
    {
        /// <summary>
        /// Radif is a long with no uniqueness or ordering check in this class.
        /// </summary>
        private long _Radif;
       public long Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }

        private string _KalaKhadamatName;
        public string KalaKhadamatName
        {
            get { return _KalaKhadamatName; }
            set { _KalaKhadamatName = value; }
        }

        /// <summary>
        /// KalaCode is an int, unlike the text KalaKhadamatName, and the two are not linked here.
        /// </summary>
        private int _KalaCode;
        public int KalaCode
        {
            get { return _KalaCode; }
            set { _KalaCode = value; }
        }

        private bool _BargashtType;
        public bool BargashtType
        {
            get { return _BargashtType; }
            set { _BargashtType = value; }
        }

        /// <summary>
        /// Price is a string, so a caller that sums lines must parse it; a null or non-numeric
        /// value is not caught here.
        /// </summary>
        private string _Price;
        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// MaliatArzeshAfzoodeh and AvarezArzeshAfzoodeh are also strings and are not computed from
        /// Price.
        /// </summary>
        private string _MaliatArzeshAfzoodeh;
        public string MaliatArzeshAfzoodeh
        {
            get { return _MaliatArzeshAfzoodeh; }
            set { _MaliatArzeshAfzoodeh = value; }
        }

        private string _AvarezArzeshAfzoodeh;
        public string AvarezArzeshAfzoodeh
        {
            get { return _AvarezArzeshAfzoodeh; }
            set { _AvarezArzeshAfzoodeh = value; }
        }

        /// <summary>
        /// HCKharidarTypeCode and HCKharidarType1Code are two separate ints, and setting one leaves
        /// the other unchanged.
        /// </summary>
        private int _HCKharidarTypeCode;
        public int HCKharidarTypeCode
        {
            get { return _HCKharidarTypeCode; }
            set { _HCKharidarTypeCode = value; }
        }

        /// <summary>
        /// The Kharidar text fields are stored as given, with no format or null check.
        /// </summary>
        private string _KharidarPostCode;
        public string KharidarPostCode
        {
            get { return _KharidarPostCode; }
            set { _KharidarPostCode = value; }
        }

        private string _KharidarPerCityCode;
        public string KharidarPerCityCode
        {
            get { return _KharidarPerCityCode; }
            set { _KharidarPerCityCode = value; }
        }

        private string _KharidarTell;
        public string KharidarTell
        {
            get { return _KharidarTell; }
            set { _KharidarTell = value; }
        }

        private string _KharidarAddress;
        public string KharidarAddress
        {
            get { return _KharidarAddress; }
            set { _KharidarAddress = value; }
        }

        private string _KharidarName;
        public string KharidarName
        {
            get { return _KharidarName; }
            set { _KharidarName = value; }
        }

        private string _KharidarLastNameSherkatName;
        public string KharidarLastNameSherkatName
        {
            get { return _KharidarLastNameSherkatName; }
            set { _KharidarLastNameSherkatName = value; }
        }

        /// <summary>
        /// KharidarEconomicNO and KharidarNationalCode are kept as strings, so their text is stored
        /// without numeric conversion.
        /// </summary>
        private string _KharidarEconomicNO;
        public string KharidarEconomicNO
        {
            get { return _KharidarEconomicNO; }
            set { _KharidarEconomicNO = value; }
        }

        private string _KharidarNationalCode;
        public string KharidarNationalCode
        {
            get { return _KharidarNationalCode; }
            set { _KharidarNationalCode = value; }
        }

        private int _HCKharidarType1Code;
        public int HCKharidarType1Code
        {
            get { return _HCKharidarType1Code; }
            set { _HCKharidarType1Code = value; }
        }

        /// <summary>
        /// StateCode and CityCode are independent ints, with no check that the pair matches.
        /// </summary>
        private int _StateCode;
        public int StateCode
        {
            get { return _StateCode; }
            set { _StateCode = value; }
        }

        private int _CityCode;
        public int CityCode
        {
            get { return _CityCode; }
            set { _CityCode = value; }
        }

        /// <summary>
        /// Sarjam and Takhfif are independent flags that default to false.
        /// </summary>
        private bool _Sarjam;
        public bool Sarjam
        {
            get { return _Sarjam; }
            set { _Sarjam = value; }
        }

        private bool _Takhfif;
        public bool Takhfif
        {
            get { return _Takhfif; }
            set { _Takhfif = value; }
        }

    }
}
