/*
 * Holds one customer record as plain properties: codes and names, two sets of three string codes,
 * contact fields, decimal amounts, many independent flags and int type ids. The class has no
 * constructor and no logic except TheVaseteh, which creates an empty MyClient_CustomerDATA on
 * first read. Strings and MyTimeStamp start as null, numbers at 0, flags at false and ContactDate
 * at the default DateTime, so callers see unset values rather than errors. No setter updates any
 * other property.
 */
using System;

namespace Telbelor.Model.Data.MyClient
{
    //******************************************
    // MyClient_Customer DATA
    //******************************************
    public class MyClient_CustomerDATA
    {
        //[Property]
		/// CustomerId Property
		private int _CustomerId;
        /// <summary>
        /// CustomerId is an int while CustomerCode is a string, and the class does not keep the two
        /// in step.
        /// </summary>
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        /// CustomerCode Property
        private string _CustomerCode;
        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }

        /// FirstName Property
        private string _FirstName;
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        /// LastName Property
        private string _LastName;
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        /// FullName Property
        private string _FullName;
        /// <summary>
        /// FullName is stored on its own and is not built from FirstName and LastName, so setting
        /// those leaves FullName unchanged.
        /// </summary>
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        /// Col_Code_Bed Property
        private string _Col_Code_Bed;
        /// <summary>
        /// Col_Code_Bed, Moien_Code_Bed and Tafzili_Code_Bed form one set of three string codes,
        /// and the matching _Bes set follows. Because they are strings, any leading zeros are kept
        /// exactly as given.
        /// </summary>
        public string Col_Code_Bed
        {
            get { return _Col_Code_Bed; }
            set { _Col_Code_Bed = value; }
        }

        /// Moien_Code_Bed Property
        private string _Moien_Code_Bed;
        public string Moien_Code_Bed
        {
            get { return _Moien_Code_Bed; }
            set { _Moien_Code_Bed = value; }
        }

        /// Tafzili_Code_Bed Property
        private string _Tafzili_Code_Bed;
        public string Tafzili_Code_Bed
        {
            get { return _Tafzili_Code_Bed; }
            set { _Tafzili_Code_Bed = value; }
        }

        /// Col_Code_Bes Property
        private string _Col_Code_Bes;
        /// <summary>
        /// The _Bes codes are independent of the _Bed codes, and nothing here requires them to
        /// match or to differ.
        /// </summary>
        public string Col_Code_Bes
        {
            get { return _Col_Code_Bes; }
            set { _Col_Code_Bes = value; }
        }

        /// Moien_Code_Bes Property
        private string _Moien_Code_Bes;
        public string Moien_Code_Bes
        {
            get { return _Moien_Code_Bes; }
            set { _Moien_Code_Bes = value; }
        }

        /// Tafzili_Code_Bes Property
        private string _Tafzili_Code_Bes;
        public string Tafzili_Code_Bes
        {
            get { return _Tafzili_Code_Bes; }
            set { _Tafzili_Code_Bes = value; }
        }

        /// Address Property
        private string _Address;
        /// <summary>
        /// Address and the contact strings that follow are free text with no format check.
        /// </summary>
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// OfficeTel Property
        private string _OfficeTel;
        public string OfficeTel
        {
            get { return _OfficeTel; }
            set { _OfficeTel = value; }
        }

        /// OfficeMobile Property
        private string _OfficeMobile;
        public string OfficeMobile
        {
            get { return _OfficeMobile; }
            set { _OfficeMobile = value; }
        }

        /// Description Property
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// AliasName Property
        private string _AliasName;
        public string AliasName
        {
            get { return _AliasName; }
            set { _AliasName = value; }
        }

        /// EconomicCode Property
        private string _EconomicCode;
        public string EconomicCode
        {
            get { return _EconomicCode; }
            set { _EconomicCode = value; }
        }

        /// ContactDate Property
        private DateTime _ContactDate;
        /// <summary>
        /// ContactDate is a value type, so it cannot be null; until set it reads as
        /// default(DateTime), and an unset date cannot be told apart from that value.
        /// </summary>
        public DateTime ContactDate
        {
            get { return _ContactDate; }
            set { _ContactDate = value; }
        }

        /// NationCode Property
        private string _NationCode;
        /// <summary>
        /// NationCode is a string, and its length or digits are not checked here.
        /// </summary>
        public string NationCode
        {
            get { return _NationCode; }
            set { _NationCode = value; }
        }

        /// FaxNo Property
        private string _FaxNo;
        public string FaxNo
        {
            get { return _FaxNo; }
            set { _FaxNo = value; }
        }

        /// Email Property
        private string _Email;
        /// <summary>
        /// Email and WebSite are stored as given, with no validation.
        /// </summary>
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// WebSite Property
        private string _WebSite;
        public string WebSite
        {
            get { return _WebSite; }
            set { _WebSite = value; }
        }

        /// ConnectCustName Property
        private string _ConnectCustName;
        /// <summary>
        /// The three ConnectCust fields are separate strings, held apart from the customer's own
        /// name, tel and mobile fields.
        /// </summary>
        public string ConnectCustName
        {
            get { return _ConnectCustName; }
            set { _ConnectCustName = value; }
        }

        /// ConnectCustTel Property
        private string _ConnectCustTel;
        public string ConnectCustTel
        {
            get { return _ConnectCustTel; }
            set { _ConnectCustTel = value; }
        }

        /// ConnectCustMobile Property
        private string _ConnectCustMobile;
        public string ConnectCustMobile
        {
            get { return _ConnectCustMobile; }
            set { _ConnectCustMobile = value; }
        }

        /// TakhfifPersent Property
        private decimal _TakhfifPersent;
        /// <summary>
        /// TakhfifPersent is a decimal with no bounds, so a caller may store 0, a negative value or
        /// more than 100; this class does not fix its unit.
        /// </summary>
        public decimal TakhfifPersent
        {
            get { return _TakhfifPersent; }
            set { _TakhfifPersent = value; }
        }

        /// MohlatTasviyeh Property
        private int _MohlatTasviyeh;
        /// <summary>
        /// MohlatTasviyeh is an int with no range check and is 0 until set.
        /// </summary>
        public int MohlatTasviyeh
        {
            get { return _MohlatTasviyeh; }
            set { _MohlatTasviyeh = value; }
        }

        /// Etebar Property
        private decimal _Etebar;
        /// <summary>
        /// Etebar and FactOutOfEtebar are stored separately, and the flag is not set or cleared
        /// when Etebar changes.
        /// </summary>
        public decimal Etebar
        {
            get { return _Etebar; }
            set { _Etebar = value; }
        }

        /// FactOutOfEtebar Property
        private bool _FactOutOfEtebar;
        public bool FactOutOfEtebar
        {
            get { return _FactOutOfEtebar; }
            set { _FactOutOfEtebar = value; }
        }

        /// SumTakhfif Property
        private decimal _SumTakhfif;
        /// <summary>
        /// SumTakhfif and FirstBedBes are stored decimals, are not computed from other properties,
        /// and may be negative.
        /// </summary>
        public decimal SumTakhfif
        {
            get { return _SumTakhfif; }
            set { _SumTakhfif = value; }
        }
        
        /// FirstBedBes Property
        private decimal _FirstBedBes;
        public decimal FirstBedBes
        {
            get { return _FirstBedBes; }
            set { _FirstBedBes = value; }
        }

        /// IsActive Property
        private bool _IsActive;
        /// <summary>
        /// IsActive starts false, so a new instance reads as inactive until a caller sets it.
        /// </summary>
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// Kharid Property
        private bool _Kharid;
        /// <summary>
        /// Kharid, Foroosh, Personel and Vaseteh are independent flags, and any mix of them,
        /// including all or none, can be set at once.
        /// </summary>
        public bool Kharid
        {
            get { return _Kharid; }
            set { _Kharid = value; }
        }

        /// Foroosh Property
        private bool _Foroosh;
        public bool Foroosh
        {
            get { return _Foroosh; }
            set { _Foroosh = value; }
        }

        /// Personel Property
        private bool _Personel;
        public bool Personel
        {
            get { return _Personel; }
            set { _Personel = value; }
        }

        /// Vaseteh Property
        private bool _Vaseteh;
        public bool Vaseteh
        {
            get { return _Vaseteh; }
            set { _Vaseteh = value; }
        }

        /// Porsant Property
        private decimal _Porsant;
        /// <summary>
        /// Porsant is a plain decimal separate from VasetehPorsant, and no rate is applied or
        /// checked here.
        /// </summary>
        public decimal Porsant
        {
            get { return _Porsant; }
            set { _Porsant = value; }
        }
        
        /// VasetehCode Property
        private int _VasetehCode;
        /// <summary>
        /// VasetehCode is an int that is not linked to TheVaseteh: setting one does not update the
        /// other, so TheVaseteh.CustomerId may differ from it.
        /// </summary>
        public int VasetehCode
        {
            get { return _VasetehCode; }
            set { _VasetehCode = value; }
        }

        /// theVaseteh Property
        private MyClient_CustomerDATA theVaseteh;
        /// <summary>
        /// Creates a blank MyClient_CustomerDATA on first read and keeps it, so the getter never
        /// returns null; on a fresh instance, TheVaseteh.CustomerId reads 0. Because creation is
        /// lazy, the self-reference does not recurse at construction, and each further level, such
        /// as TheVaseteh.TheVaseteh, is made only when read. Assigning null makes the next read
        /// create a fresh object.
        /// </summary>
        public MyClient_CustomerDATA TheVaseteh
        {
            get
            {
                if (theVaseteh == null)
                {
                    theVaseteh = new MyClient_CustomerDATA();
                }
                return theVaseteh;
            }
            set { theVaseteh = value; }
        }

        /// VasetehPorsant Property
        private decimal _VasetehPorsant;
        public decimal VasetehPorsant
        {
            get { return _VasetehPorsant; }
            set { _VasetehPorsant = value; }
        }

        /// InBlackList Property
        private bool _InBlackList;
        /// <summary>
        /// InBlackList is a plain flag, and the class blocks no other property when it is true.
        /// </summary>
        public bool InBlackList
        {
            get { return _InBlackList; }
            set { _InBlackList = value; }
        }
        

        /// SellTypeId Property
        private int _SellTypeId;
        /// <summary>
        /// SellTypeId, CityCode, KharidarType, ForoshandehType and RegionId are plain ints with no
        /// enum or range check, and each is 0 until set.
        /// </summary>
        public int SellTypeId
        {
            get { return _SellTypeId; }
            set { _SellTypeId = value; }
        }
        
        /// MyTimeStamp Property
        private Byte[] _myTimeStamp;
        /// <summary>
        /// MyTimeStamp returns the stored array itself, so callers share it rather than getting a
        /// copy; it is null until set.
        /// </summary>
        public Byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// NoNesieh Property
        private bool _NoNesieh;
        /// <summary>
        /// NoNesieh is a stored flag that no other property reads or changes here.
        /// </summary>
        public bool NoNesieh
        {
            get { return _NoNesieh; }
            set { _NoNesieh = value; }
        }

        /// SendSms Property
        private bool _SendSms;
        /// <summary>
        /// SendSms, UseSMSTankYou and SmsToMobileJanebi are separate flags, and none of them checks
        /// that a mobile number is set.
        /// </summary>
        public bool SendSms
        {
            get { return _SendSms; }
            set { _SendSms = value; }
        }

        /// ActiveRamz Property
        private bool _ActiveRamz;
        /// <summary>
        /// ActiveRamz is not tied to CustomerRamz, so the int code is kept whether the flag is true
        /// or false.
        /// </summary>
        public bool ActiveRamz
        {
            get { return _ActiveRamz; }
            set { _ActiveRamz = value; }
        }

        /// CustomerRamz Property
        private int _CustomerRamz;
        public int CustomerRamz
        {
            get { return _CustomerRamz; }
            set { _CustomerRamz = value; }
        }

        /// UseSMSTankYou Property
        private bool _UseSMSTankYou;
        public bool UseSMSTankYou
        {
            get { return _UseSMSTankYou; }
            set { _UseSMSTankYou = value; }
        }

        /// PrintCode Property
        private bool _PrintCode;
        /// <summary>
        /// PrintCode and PrintAddress are plain flags with no effect inside this class.
        /// </summary>
        public bool PrintCode
        {
            get { return _PrintCode; }
            set { _PrintCode = value; }
        }

        /// PrintAddress Property
        private bool _PrintAddress;
        public bool PrintAddress
        {
            get { return _PrintAddress; }
            set { _PrintAddress = value; }
        }

        /// SmsToMobileJanebi Property
        private bool _SmsToMobileJanebi;
        public bool SmsToMobileJanebi
        {
            get { return _SmsToMobileJanebi; }
            set { _SmsToMobileJanebi = value; }
        }

        /// RemoteOrderRamz Property
        private string _RemoteOrderRamz;
        /// <summary>
        /// RemoteOrderRamz is a string, unlike the int CustomerRamz, and the two are stored
        /// separately.
        /// </summary>
        public string RemoteOrderRamz
        {
            get { return _RemoteOrderRamz; }
            set { _RemoteOrderRamz = value; }
        }

        /// CodePosti Property
        private string _CodePosti;
        /// <summary>
        /// CodePosti is free text, so its length and characters are not checked.
        /// </summary>
        public string CodePosti
        {
            get { return _CodePosti; }
            set { _CodePosti = value; }
        }

        /// PriceByLastKharid Property
        private bool _PriceByLastKharid;
        /// <summary>
        /// PriceByLastKharid is only a stored flag, and no price is computed here.
        /// </summary>
        public bool PriceByLastKharid
        {
            get { return _PriceByLastKharid; }
            set { _PriceByLastKharid = value; }
        }

        /// Job Property
        private string _Job;
        public string Job
        {
            get { return _Job; }
            set { _Job = value; }
        }

        /// Melliyat Property
        private bool _Melliyat;
        /// <summary>
        /// Melliyat is held as a bool here, not as a string or code.
        /// </summary>
        public bool Melliyat
        {
            get { return _Melliyat; }
            set { _Melliyat = value; }
        }

        /// CityCode Property
        private int _CityCode;
        public int CityCode
        {
            get { return _CityCode; }
            set { _CityCode = value; }
        }

        /// KharidarType Property
        private int _KharidarType;
        public int KharidarType
        {
            get { return _KharidarType; }
            set { _KharidarType = value; }
        }

        /// ForoshandehType Property
        private int _ForoshandehType;
        public int ForoshandehType
        {
            get { return _ForoshandehType; }
            set { _ForoshandehType = value; }
        }

        /// RegionId Property
        private int _RegionId;
        public int RegionId
        {
            get { return _RegionId; }
            set { _RegionId = value; }
        }

        /// Mobile2 Property
        private string _Mobile2;
        /// <summary>
        /// Mobile2 and Mobile3 are extra strings alongside OfficeMobile and ConnectCustMobile; each
        /// is null until set and is not checked.
        /// </summary>
        public string Mobile2
        {
            get { return _Mobile2; }
            set { _Mobile2 = value; }
        }

        /// Mobile3 Property
        private string _Mobile3;
        public string Mobile3
        {
            get { return _Mobile3; }
            set { _Mobile3 = value; }
        }
    }
}
