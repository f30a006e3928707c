/*
 * Holds one Kharid detail row together with Foroushande fields as plain properties, each reading
 * and writing its own private field with no validation, formatting or derived values. Amounts are
 * held as strings while codes are ints, so callers convert between them at the edges.
 */
#region


#endregion

namespace Telbelor.Model.Data.TTMSDATA
{
    public class Kharid_DetailDATA
    {
        /// <summary>
        /// Radif is long while KalaCode is int, so an item code above int.MaxValue (2147483647)
        /// cannot be stored here.
        /// </summary>
        private long _Radif;
        private string _KalaKhadamatName;
        private int _KalaCode;
        private bool _BargashtType;
        /// <summary>
        /// Price and the two ArzeshAfzoodeh amounts are strings, not decimals: they keep whatever
        /// text is assigned, so arithmetic needs parsing first, and an unset value is null rather
        /// than 0.
        /// </summary>
        private string _Price;
        private string _MaliatArzeshAfzoodeh;
        private string _AvarezArzeshAfzoodeh;
        /// <summary>
        /// Contact and identity values are strings, which keeps leading zeros: a code assigned as
        /// "0012" reads back as "0012", whereas the int fields below would hold 12.
        /// </summary>
        private string _ForoushandePostCode;
        private string _ForoushandePerCityCode;
        private string _ForoushandeTell;
        private string _ForoushandeAddress;
        private string _ForoushandeName;
        private string _ForoushandeLastNameSherkatName;
        private string _ForoushandeEconomicNO;
        private string _ForoushandeNationalCode;
        /// <summary>
        /// The int codes default to 0 and the bools to false when never assigned, so a 0 or false
        /// value cannot be told apart from an unset field.
        /// </summary>
        private int _HCForoushandeTypeCode;
        private int _StateCode;
        private int _CityCode;
        private int _HCForoushandeType1Code;
        private bool _Sarjam;
        private bool _Takhfif;

        public long Radif { get { return _Radif; } set { _Radif = value; } }
        public string KalaKhadamatName { get { return _KalaKhadamatName; } set { _KalaKhadamatName = value; } }
        public int KalaCode { get { return _KalaCode; } set { _KalaCode = value; } }
        public bool BargashtType { get { return _BargashtType; } set { _BargashtType = value; } }
        public string Price { get { return _Price; } set { _Price = value; } }
        public string MaliatArzeshAfzoodeh { get { return _MaliatArzeshAfzoodeh; } set { _MaliatArzeshAfzoodeh = value; } }
        public string AvarezArzeshAfzoodeh { get { return _AvarezArzeshAfzoodeh; } set { _AvarezArzeshAfzoodeh = value; } }
        public string ForoushandePostCode { get { return _ForoushandePostCode; } set { _ForoushandePostCode = value; } }
        public string ForoushandePerCityCode { get { return _ForoushandePerCityCode; } set { _ForoushandePerCityCode = value; } }
        public string ForoushandeTell { get { return _ForoushandeTell; } set { _ForoushandeTell = value; } }
        public string ForoushandeAddress { get { return _ForoushandeAddress; } set { _ForoushandeAddress = value; } }
        public string ForoushandeName { get { return _ForoushandeName; } set { _ForoushandeName = value; } }
        public string ForoushandeLastNameSherkatName { get { return _ForoushandeLastNameSherkatName; } set { _ForoushandeLastNameSherkatName = value; } }
        public string ForoushandeEconomicNO { get { return _ForoushandeEconomicNO; } set { _ForoushandeEconomicNO = value; } }
        public string ForoushandeNationalCode { get { return _ForoushandeNationalCode; } set { _ForoushandeNationalCode = value; } }
        public int HCForoushandeTypeCode { get { return _HCForoushandeTypeCode; } set { _HCForoushandeTypeCode = value; } }
        public int StateCode { get { return _StateCode; } set { _StateCode = value; } }
        public int CityCode { get { return _CityCode; } set { _CityCode = value; } }
        public int HCForoushandeType1Code { get { return _HCForoushandeType1Code; } set { _HCForoushandeType1Code = value; } }
        public bool Sarjam { get { return _Sarjam; } set { _Sarjam = value; } }
        public bool Takhfif { get { return _Takhfif; } set { _Takhfif = value; } }
    }
}
