/*
 * Holds one customer row in the MyServer namespace as plain get/set properties. It covers codes
 * and names, three code strings each for Bed and Bes, contact fields, money amounts, role flags,
 * SMS flags and a timestamp. No getter supplies a default or checks a value, so every string may
 * be null, decimals and ints start at 0, and bools start at false. FullName is stored apart from
 * FirstName and LastName and is not built from them here.
 */
namespace Telbelor.Model.Data.MyServer
{
    public class MyServer_CustomerDATA
    {
        #region ==================Properties============
        /// <summary>
        /// CustomerId is the int key, while CustomerCode is a separate string; nothing here keeps
        /// the two related.
        /// </summary>
        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        private string _CustomerCode;
        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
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
        /// FullName is independent, so setting FirstName or LastName leaves it unchanged.
        /// </summary>
        private string _FullName;
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        /// <summary>
        /// Col_Code_Bed, Moien_Code_Bed and Tafzili_Code_Bed form one triple, and the three _Bes
        /// fields form another. Each is a string stored as given, with no check that a triple is
        /// complete or that the two triples differ.
        /// </summary>
        private string _Col_Code_Bed;
        public string Col_Code_Bed
        {
            get { return _Col_Code_Bed; }
            set { _Col_Code_Bed = value; }
        }

        private string _Moien_Code_Bed;
        public string Moien_Code_Bed
        {
            get { return _Moien_Code_Bed; }
            set { _Moien_Code_Bed = value; }
        }

        private string _Tafzili_Code_Bed;
        public string Tafzili_Code_Bed
        {
            get { return _Tafzili_Code_Bed; }
            set { _Tafzili_Code_Bed = value; }
        }

        private string _Col_Code_Bes;
        public string Col_Code_Bes
        {
            get { return _Col_Code_Bes; }
            set { _Col_Code_Bes = value; }
        }

        private string _Moien_Code_Bes;
        public string Moien_Code_Bes
        {
            get { return _Moien_Code_Bes; }
            set { _Moien_Code_Bes = value; }
        }

        private string _Tafzili_Code_Bes;
        public string Tafzili_Code_Bes
        {
            get { return _Tafzili_Code_Bes; }
            set { _Tafzili_Code_Bes = value; }
        }

        /// <summary>
        /// Address, OfficeTel, OfficeMobile and the later FaxNo, Email and WebSite strings are not
        /// validated, trimmed or normalised here.
        /// </summary>
        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        private string _OfficeTel;
        public string OfficeTel
        {
            get { return _OfficeTel; }
            set { _OfficeTel = value; }
        }

        private string _OfficeMobile;
        public string OfficeMobile
        {
            get { return _OfficeMobile; }
            set { _OfficeMobile = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// AliasName is a separate string, not derived from any name field.
        /// </summary>
        private string _AliasName;
        public string AliasName
        {
            get { return _AliasName; }
            set { _AliasName = value; }
        }

        /// <summary>
        /// EconomicCode and NationCode are kept as strings, so the given text is stored character
        /// for character with no numeric conversion.
        /// </summary>
        private string _EconomicCode;
        public string EconomicCode
        {
            get { return _EconomicCode; }
            set { _EconomicCode = value; }
        }

        private string _NationCode;
        public string NationCode
        {
            get { return _NationCode; }
            set { _NationCode = value; }
        }

        private string _FaxNo;
        public string FaxNo
        {
            get { return _FaxNo; }
            set { _FaxNo = value; }
        }

        private string _Email;
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        private string _WebSite;
        public string WebSite
        {
            get { return _WebSite; }
            set { _WebSite = value; }
        }

        /// <summary>
        /// TakhfifPersent has no range check; any decimal, including a negative one, is stored
        /// unchanged.
        /// </summary>
        private decimal _TakhfifPersent;
        public decimal TakhfifPersent
        {
            get { return _TakhfifPersent; }
            set { _TakhfifPersent = value; }
        }

        /// <summary>
        /// Etebar is a decimal and FactOutOfEtebar is a separate flag. This class does not compare
        /// any amount against Etebar.
        /// </summary>
        private decimal _Etebar;
        public decimal Etebar
        {
            get { return _Etebar; }
            set { _Etebar = value; }
        }

        private bool _FactOutOfEtebar;
        public bool FactOutOfEtebar
        {
            get { return _FactOutOfEtebar; }
            set { _FactOutOfEtebar = value; }
        }

        /// <summary>
        /// FirstBedBes is a single signed decimal with no constraint on its sign.
        /// </summary>
        private decimal _FirstBedBes;
        public decimal FirstBedBes
        {
            get { return _FirstBedBes; }
            set { _FirstBedBes = value; }
        }

        /// <summary>
        /// IsActive defaults to false, so an object created without setting it reads as not active.
        /// </summary>
        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// Kharid, Foroosh, Personel and Vaseteh are independent flags, and any combination,
        /// including all false, can be stored.
        /// </summary>
        private bool _Kharid;
        public bool Kharid
        {
            get { return _Kharid; }
            set { _Kharid = value; }
        }

        private bool _Foroosh;
        public bool Foroosh
        {
            get { return _Foroosh; }
            set { _Foroosh = value; }
        }

        private bool _Personel;
        public bool Personel
        {
            get { return _Personel; }
            set { _Personel = value; }
        }

        private bool _Vaseteh;
        public bool Vaseteh
        {
            get { return _Vaseteh; }
            set { _Vaseteh = value; }
        }

        /// <summary>
        /// Porsant is an unchecked decimal that starts at 0.
        /// </summary>
        private decimal _Porsant;
        public decimal Porsant
        {
            get { return _Porsant; }
            set { _Porsant = value; }
        }

        /// <summary>
        /// VasetehCode and VasetehPorsant do not depend on the Vaseteh flag; they keep their values
        /// even when Vaseteh is false.
        /// </summary>
        private int _VasetehCode;
        public int VasetehCode
        {
            get { return _VasetehCode; }
            set { _VasetehCode = value; }
        }

        private decimal _VasetehPorsant;
        public decimal VasetehPorsant
        {
            get { return _VasetehPorsant; }
            set { _VasetehPorsant = value; }
        }

        /// <summary>
        /// InBlackList is a plain flag; nothing in this class acts on it.
        /// </summary>
        private bool _InBlackList;
        public bool InBlackList
        {
            get { return _InBlackList; }
            set { _InBlackList = value; }
        }

        /// <summary>
        /// SellTypeId is only an int id, with no related object held in this class.
        /// </summary>
        private int _SellTypeId;
        public int SellTypeId
        {
            get { return _SellTypeId; }
            set { _SellTypeId = value; }
        }

        /// <summary>
        /// The byte array is kept by reference, not copied, and is null until set.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        private bool _NoNesieh;
        public bool NoNesieh
        {
            get { return _NoNesieh; }
            set { _NoNesieh = value; }
        }

        /// <summary>
        /// SendSms, UseSMSTankYou and SmsToMobileJanebi are separate flags; none of them implies or
        /// clears another here.
        /// </summary>
        private bool _SendSms;
        public bool SendSms
        {
            get { return _SendSms; }
            set { _SendSms = value; }
        }

        private bool _UseSMSTankYou;
        public bool UseSMSTankYou
        {
            get { return _UseSMSTankYou; }
            set { _UseSMSTankYou = value; }
        }

        private bool _SmsToMobileJanebi;
        public bool SmsToMobileJanebi
        {
            get { return _SmsToMobileJanebi; }
            set { _SmsToMobileJanebi = value; }
        }

        /// <summary>
        /// CodePosti is a string stored as given, with no format check.
        /// </summary>
        private string _CodePosti;
        public string CodePosti
        {
            get { return _CodePosti; }
            set { _CodePosti = value; }
        }

        private bool _PriceByLastKharid;
        public bool PriceByLastKharid
        {
            get { return _PriceByLastKharid; }
            set { _PriceByLastKharid = value; }
        }
     #endregion
    }
}
