/*
 * Holds one set of text and code values as plain get/set properties, keyed by a long ID; no member
 * validates, formats or derives any other. Most values are strings, so postalCodeField,
 * nationalCodeField and the economic numbers keep leading zeros and any text exactly as assigned,
 * and they read null until set. ShahrCode, EdareKolCode, Band, SabteNam and Tabeiat are ints that
 * read 0 until set, so an unassigned one cannot be told from an explicit zero.
 */
using System.Xml.Serialization;


namespace Telbelor.Model.Data.TTMSDATA
{
    public class MoshakhasatDATA
    {
        private long _ID;
        private string _companyNameField;
        /// <summary>
        /// The old and new economic numbers are two independent strings; setting one never changes
        /// the other.
        /// </summary>
        private string _oldEconomicNoField;
        private string _newEconomicNoField;
        private string _nationalCodeField;
        private string _taxPayerTypeField;
        private string _postalCodeField;
        private string _countryField;
        /// <summary>
        /// countryField, telCodeField and telNoField are kept apart; nothing joins the code and the
        /// number into one string.
        /// </summary>
        private string _telCodeField;
        private string _telNoField;
        private string _faxNoField;
        private string _registrationNoField;
        private string _hozehField;
        /// <summary>
        /// Address and MoadyName are named without the Field suffix but behave the same as the
        /// other strings.
        /// </summary>
        private string _Address;
        /// <summary>
        /// As ints, these codes keep no leading zeros, unlike the string codes above.
        /// </summary>
        private int _ShahrCode;
        private int _EdareKolCode;
        private string _UserName;
        /// <summary>
        /// Band, SabteNam and Tabeiat are plain ints with no range check, so any int, including a
        /// negative one, is stored.
        /// </summary>
        private int _Band;
        private int _SabteNam;
        private string _MoadyName;
        private int _Tabeiat;
        /// <summary>
        /// MobileNo is a string kept apart from telNoField and faxNoField.
        /// </summary>
        private string _MobileNo;

        /// <summary>
        /// ID is a long, unlike the int codes that follow.
        /// </summary>
        public long ID
        {
            set { _ID = value; }
            get { return _ID; }
        }

        public string companyNameField
        {
            set { _companyNameField = value; }
            get { return _companyNameField; }
        }

        public string oldEconomicNoField
        {
            set { _oldEconomicNoField = value; }
            get { return _oldEconomicNoField; }
        }

        public string newEconomicNoField
        {
            set { _newEconomicNoField = value; }
            get { return _newEconomicNoField; }
        }

        public string nationalCodeField
        {
            set { _nationalCodeField = value; }
            get { return _nationalCodeField; }
        }

        public string taxPayerTypeField
        {
            set { _taxPayerTypeField = value; }
            get { return _taxPayerTypeField; }
        }

        public string postalCodeField
        {
            set { _postalCodeField = value; }
            get { return _postalCodeField; }
        }

        public string countryField
        {
            set { _countryField = value; }
            get { return _countryField; }
        }

        public string telCodeField
        {
            set { _telCodeField = value; }
            get { return _telCodeField; }
        }

        public string telNoField
        {
            set { _telNoField = value; }
            get { return _telNoField; }
        }

        public string faxNoField
        {
            set { _faxNoField = value; }
            get { return _faxNoField; }
        }

        public string registrationNoField
        {
            set { _registrationNoField = value; }
            get { return _registrationNoField; }
        }

        public string hozehField
        {
            set { _hozehField = value; }
            get { return _hozehField; }
        }

        public string Address
        {
            set { _Address = value; }
            get { return _Address; }
        }

        public int ShahrCode
        {
            set { _ShahrCode = value; }
            get { return _ShahrCode; }
        }

        public int EdareKolCode
        {
            set { _EdareKolCode = value; }
            get { return _EdareKolCode; }
        }

        public string UserName
        {
            set { _UserName = value; }
            get { return _UserName; }
        }

        public int Band
        {
            set { _Band = value; }
            get { return _Band; }
        }

        public int SabteNam
        {
            set { _SabteNam = value; }
            get { return _SabteNam; }
        }

        public string MoadyName
        {
            set { _MoadyName = value; }
            get { return _MoadyName; }
        }

        public int Tabeiat
        {
            set { _Tabeiat = value; }
            get { return _Tabeiat; }
        }

        public string MobileNo
        {
            set { _MobileNo = value; }
            get { return _MobileNo; }
        }

    }
}
