/*
 * Holds one customer record as a plain in-memory object, with no constructor and no logic beyond
 * its property accessors. Most properties pass straight through to a private field. Several
 * reference-typed getters create and store an empty value on their first read when the field is
 * null. Because of that, those properties never return null, and reading one changes the object's
 * state. Numeric ids such as CustomerGroupId sit beside related objects such as TheCustomerGroup.
 * The class never keeps such a pair in step, so callers must set both.
 */
using System; 
using System.Collections.Generic;
using Telbelor.Model.Data;

namespace Telbelor
{
    #region Data

    public class CustomerData
    {
        #region Priviate
        private int _CustomerId;
        private string _CustomerCode;
        private string _FirstName;
        private string _LastName;
        private string _FullName;
        private string _Col_Code_Bed;
        private string _Moien_Code_Bed;
        private string _Tafzili_Code_Bed;
        private string _Col_Code_Bes;
        private string _Moien_Code_Bes;
        private string _Tafzili_Code_Bes;
        private string _Address;
        private string _OfficeTel;
        private string _OfficeMobile;
        private string _Description;
        private string _AliasName;
        private string _EconomicCode;
        private DateTime _ContactDate;
        private string _NationCode;
        private string _FaxNo;
        private string _Email;
        private string _WebSite;
        private string _ConnectCustName;
        private string _ConnectCustTel;
        private string _ConnectCustMobile;
        private decimal _TakhfifPersent;
        private int _MohlatTasviyeh;
        private Decimal _Etebar;
        /// <summary>
        /// Set to false and 0 explicitly, although these are also the language defaults for bool
        /// and decimal, so a new instance starts out the same either way.
        /// </summary>
        private bool _FactOutOfEtebar = false;
        private decimal _SumTakhfif;
        private decimal _FirstBedBes = 0;
        private bool _IsActive;
        private bool _Kharid;
        private bool _Foroosh;
        private bool _Personel;
        private bool _Vaseteh;        
        private decimal _Porsant;
        private int _VasetehCode;
        /// <summary>
        /// Plain reference with no lazy creation, so TheVaseteh is null until a caller assigns it.
        /// Nothing here links it to VasetehCode.
        /// </summary>
        private CustomerData theVaseteh;
        public CustomerData TheVaseteh
        {
            get { return theVaseteh; }
            set { theVaseteh = value; }
        }
        /// <summary>
        /// Stays null until set. MyTimeStamp's getter returns it as is and, unlike the list
        /// getters, never creates an array.
        /// </summary>
        private byte[] _myTimeStamp = null;
        private decimal _VasetehPorsant;
        private bool _InBlackList;
        private int _SellTypeId;
        /// <summary>
        /// Left null at construction. The CustBankAccount getter replaces null with an empty List
        /// on first read and keeps that list.
        /// </summary>
        private IList<BankAccountsDATA> _CustBankAccount = null;
        private decimal _Mandeh;

        #region Day_Country
        private bool _NoNesieh;
        private bool _SendSms;
        private bool _ActiveRamz;
        private int _CustomerRamz;
        private bool _UseSMSTankYou;
        private bool _PrintCode = false;
        private bool _PrintAddress = false;
        private bool _SmsToMobileJanebi = false;
        private string _RemoteOrderRamz;

        /// <summary>
        /// Plain auto-properties. MalekId is stored separately from TheMalek, and neither one
        /// updates the other.
        /// </summary>
        public bool IsMalek { get; set; }
        public bool IsSaken { get; set; }
        public int MalekId { get; set; }
        private CustomerData _theMalek;
        /// <summary>
        /// Lazily creates and stores an empty CustomerData on first read, so TheMalek is never null
        /// and later reads return the same instance. The field must stay null at construction:
        /// creating the nested CustomerData eagerly would make each new instance build another one
        /// without end.
        /// </summary>
        public CustomerData TheMalek
        {
            get
            {
                // A null assigned through the setter is replaced again on the next read, so
                // setting TheMalek to null does not make it read back as null.
                if (_theMalek == null)
                    _theMalek = new CustomerData();
                return _theMalek;
            }
            set { _theMalek = value; }
        }

        public string CodePosti { get; set; }
        public bool PriceByLastKharid { get; set; }
        private string _Job;
        /// <summary>
        /// Job, Mobile2, Mobile3 and the three InMarkaz codes return "" in place of null and store
        /// it. The other string properties, such as Address or Reserve1, can still return null.
        /// </summary>
        public string Job { get { if (_Job == null)_Job = ""; return _Job; } set { _Job = value; } }
        private IList<CustomerRFIDDATA> _theCustomerRFID = null;
        
        /// <summary>
        /// Auto-properties with null as the default. None of them substitutes "" the way Job does.
        /// </summary>
        public string Reserve1 { get; set; }
        public string Reserve2 { get; set; }
        public string Reserve3 { get; set; }
        public string Reserve4 { get; set; }
        public bool Melliyat { get; set; }
        public int ShakhsType { get; set; }
        public int CityCode { get; set; }
        private CityDATA _theCity;
        /// <summary>
        /// Reading TheCity when it is unset creates and keeps an empty CityDATA. It does not look
        /// up CityCode; the two are set independently.
        /// </summary>
        public CityDATA TheCity { get { if (_theCity == null)_theCity = new CityDATA(); return _theCity; } set { _theCity = value; } }
        public int KharidarType { get; set; }
        public int ForoshandehType { get; set; }
        /// <summary>
        /// Null until the matching getter runs. The getter then stores "", so after one read the
        /// field is no longer null.
        /// </summary>
        private string _Col_Code_BesInMarkaz;
        private string _Moien_Code_BesInMarkaz;
        private string _Tafzili_Code_BesInMarkaz;
        private int _CustomerGroupId;
        /// <summary>
        /// Each id field here is paired with an object field that its getter fills lazily with an
        /// empty instance. Setting the id never loads or changes the object, and setting the object
        /// never changes the id.
        /// </summary>
        private CustomerGroupDATA _theCustomerGroup;
        private int _CustomerWorkTypeId;
        private CustomerWorkTypeDATA _theCustomerWorkType;
        private int _CustomerWorkId;
        private CustomerWorkDATA _theCustomerWork;
        private int _PakhshCenterId;
        private PakhshCenterDATA _thePakhshCenter;
        private int _RegionId;
        private RegionDATA _theRegion;
        private int _PakhshZoneId;
        private PakhshZoneDATA _thePakhshZone;
        private int _MasirId;
        private AndroidMasirDATA _theMasir;
        private string _Mobile2;
        private string _Mobile3;
        /// <summary>
        /// When a caller sets Mobile2 or Mobile3 to null, the next read returns "" and stores it.
        /// </summary>
        public string Mobile2 { get { if (_Mobile2 == null)_Mobile2 = ""; return _Mobile2; } set { _Mobile2 = value; } }
        public string Mobile3 { get { if (_Mobile3 == null)_Mobile3 = ""; return _Mobile3; } set { _Mobile3 = value; } }
        private int _VasetehGroupId;
        private VasetehGroupDATA _theVasetehGroup;
        #endregion
        #endregion
        #region Properties

        /// <summary>
        /// Pass-through accessors with no validation: negative ids, empty codes and any decimal
        /// value are stored exactly as given.
        /// </summary>
        public int CustomerId { get { return _CustomerId; } set { _CustomerId = value; } }        
        public string CustomerCode { get { return _CustomerCode; } set { _CustomerCode = value; } }        
        public string FirstName { get { return _FirstName; } set { _FirstName = value; } }        
        public string LastName { get { return _LastName; } set { _LastName = value; } }        
        public string FullName { get { return _FullName; } set { _FullName = value; } }        
        public string Col_Code_Bed { get { return _Col_Code_Bed; } set { _Col_Code_Bed = value; } }        
        public string Moien_Code_Bed { get { return _Moien_Code_Bed; } set { _Moien_Code_Bed = value; } }        
        public string Tafzili_Code_Bed { get { return _Tafzili_Code_Bed; } set { _Tafzili_Code_Bed = value; } }        
        public string Col_Code_Bes { get { return _Col_Code_Bes; } set { _Col_Code_Bes = value; } }        
        public string Moien_Code_Bes { get { return _Moien_Code_Bes; } set { _Moien_Code_Bes = value; } }        
        public string Tafzili_Code_Bes { get { return _Tafzili_Code_Bes; } set { _Tafzili_Code_Bes = value; } }        
        public string Address { get { return _Address; } set { _Address = value; } }        
        public string OfficeTel { get { return _OfficeTel; } set { _OfficeTel = value; } }        
        public string OfficeMobile { get { return _OfficeMobile; } set { _OfficeMobile = value; } }        
        public string Description { get { return _Description; } set { _Description = value; } }        
        public string AliasName { get { return _AliasName; } set { _AliasName = value; } }        
        public string EconomicCode { get { return _EconomicCode; } set { _EconomicCode = value; } }        
        /// <summary>
        /// Holds default(DateTime), which is DateTime.MinValue, until a caller sets it.
        /// </summary>
        public DateTime ContactDate { get { return _ContactDate; } set { _ContactDate = value; } }        
        public string NationCode { get { return _NationCode; } set { _NationCode = value; } }        
        public string FaxNo { get { return _FaxNo; } set { _FaxNo = value; } }        
        public string Email { get { return _Email; } set { _Email = value; } }        
        public string WebSite { get { return _WebSite; } set { _WebSite = value; } }        
        public string ConnectCustName { get { return _ConnectCustName; } set { _ConnectCustName = value; } }        
        public string ConnectCustTel { get { return _ConnectCustTel; } set { _ConnectCustTel = value; } }        
        public string ConnectCustMobile { get { return _ConnectCustMobile; } set { _ConnectCustMobile = value; } }     
        /// <summary>
        /// Stored with no range check, so nothing here limits TakhfifPersent to 0–100 or any other
        /// range.
        /// </summary>
        public decimal TakhfifPersent { get { return _TakhfifPersent; } set { _TakhfifPersent = value; } }        
        public int MohlatTasviyeh { get { return _MohlatTasviyeh; } set { _MohlatTasviyeh = value; } }        
        public decimal Etebar { get { return _Etebar; } set { _Etebar = value; } }
        public bool FactOutOfEtebar { get { return _FactOutOfEtebar; } set { _FactOutOfEtebar = value; } }        
        public decimal SumTakhfif { get { return _SumTakhfif; } set { _SumTakhfif = value; } }
        public decimal FirstBedBes { get { return _FirstBedBes; } set { _FirstBedBes = value; } }        
        public bool IsActive { get { return _IsActive; } set { _IsActive = value; } }        
        public bool Kharid { get { return _Kharid; } set { _Kharid = value; } }        
        public bool Foroosh { get { return _Foroosh; } set { _Foroosh = value; } }        
        public bool Personel { get { return _Personel; } set { _Personel = value; } }        
        public bool Vaseteh { get { return _Vaseteh; } set { _Vaseteh = value; } }        
        public decimal Porsant { get { return _Porsant; } set { _Porsant = value; } }        
        public int VasetehCode { get { return _VasetehCode; } set { _VasetehCode = value; } }
        public decimal VasetehPorsant { get { return _VasetehPorsant; } set { _VasetehPorsant = value; } }        
        public bool InBlackList { get { return _InBlackList; } set { _InBlackList = value; } }        
        public int SellTypeId { get { return _SellTypeId; } set { _SellTypeId = value; } }
        /// <summary>
        /// Never returns null. A caller can add to CustBankAccount directly, and after a set the
        /// property holds the caller's own list reference.
        /// </summary>
        public IList<BankAccountsDATA> CustBankAccount { get { if (_CustBankAccount == null)_CustBankAccount = new List<BankAccountsDATA>(); return _CustBankAccount; } set { _CustBankAccount = value; } }

        /// <summary>
        /// Returns exactly what was assigned, including null. Callers that pass it on must handle a
        /// missing value.
        /// </summary>
        public byte[] MyTimeStamp { get { return _myTimeStamp; } set { _myTimeStamp = value; } }

        #region Day_Country
        public bool NoNesieh { get { return _NoNesieh; } set { _NoNesieh = value; } }        
        public bool SendSms { get { return _SendSms; } set { _SendSms = value; } }        
        public bool ActiveRamz { get { return _ActiveRamz; } set { _ActiveRamz = value; } }
        public int CustomerRamz { get { return _CustomerRamz; } set { _CustomerRamz = value; } }

        public bool UseSMSTankYou { get { return _UseSMSTankYou; } set { _UseSMSTankYou = value; } }
        public bool PrintCode { get { return _PrintCode; } set { _PrintCode = value; } }
        public bool PrintAddress { get { return _PrintAddress; } set { _PrintAddress = value; } }
        public bool SmsToMobileJanebi { get { return _SmsToMobileJanebi; } set { _SmsToMobileJanebi = value; } }
        public string RemoteOrderRamz { get { return _RemoteOrderRamz; } set { _RemoteOrderRamz = value; } }

        /// <summary>
        /// Uses the same lazy empty-list pattern as CustBankAccount, so iterating TheCustomerRFID
        /// never meets null.
        /// </summary>
        public IList<CustomerRFIDDATA> TheCustomerRFID { get { if (_theCustomerRFID == null)_theCustomerRFID = new List<CustomerRFIDDATA>(); return _theCustomerRFID; } set { _theCustomerRFID = value; } }
        /// <summary>
        /// These getters return "" when the value is unset. A caller that tests for null to detect
        /// "no code" will therefore never see null after the first read.
        /// </summary>
        public string Col_Code_BesInMarkaz { get { if (_Col_Code_BesInMarkaz == null)_Col_Code_BesInMarkaz = ""; return _Col_Code_BesInMarkaz; } set { _Col_Code_BesInMarkaz = value; } }
        public string Moien_Code_BesInMarkaz { get { if (_Moien_Code_BesInMarkaz == null)_Moien_Code_BesInMarkaz = ""; return _Moien_Code_BesInMarkaz; } set { _Moien_Code_BesInMarkaz = value; } }
        public string Tafzili_Code_BesInMarkaz { get { if (_Tafzili_Code_BesInMarkaz == null)_Tafzili_Code_BesInMarkaz = ""; return _Tafzili_Code_BesInMarkaz; } set { _Tafzili_Code_BesInMarkaz = value; } }
        public int CustomerGroupId { get { return _CustomerGroupId; } set { _CustomerGroupId = value; } }
        /// <summary>
        /// Each of these getters builds an empty instance on first access. Merely reading
        /// TheCustomerGroup, TheCustomerWork or TheRegion, for example, leaves a non-null object
        /// behind even when no data was loaded.
        /// </summary>
        public CustomerGroupDATA TheCustomerGroup { get { if (_theCustomerGroup == null)_theCustomerGroup = new CustomerGroupDATA(); return _theCustomerGroup; } set { _theCustomerGroup = value; } }
        public int CustomerWorkTypeId { get { return _CustomerWorkTypeId; } set { _CustomerWorkTypeId = value; } }
        public CustomerWorkTypeDATA TheCustomerWorkType { get { if (_theCustomerWorkType == null)_theCustomerWorkType = new CustomerWorkTypeDATA(); return _theCustomerWorkType; } set { _theCustomerWorkType = value; } }
        public int CustomerWorkId { get { return _CustomerWorkId; } set { _CustomerWorkId = value; } }
        public CustomerWorkDATA TheCustomerWork { get { if (_theCustomerWork == null)_theCustomerWork = new CustomerWorkDATA(); return _theCustomerWork; } set { _theCustomerWork = value; } }
        public int PakhshCenterId { get { return _PakhshCenterId; } set { _PakhshCenterId = value; } }
        public PakhshCenterDATA ThePakhshCenter { get { if (_thePakhshCenter == null)_thePakhshCenter = new PakhshCenterDATA(); return _thePakhshCenter; } set { _thePakhshCenter = value; } }
        public int RegionId { get { return _RegionId; } set { _RegionId = value; } }
        public RegionDATA TheRegion { get { if (_theRegion == null)_theRegion = new RegionDATA(); return _theRegion; } set { _theRegion = value; } }
        public int PakhshZoneId { get { return _PakhshZoneId; } set { _PakhshZoneId = value; } }
        public PakhshZoneDATA ThePakhshZone { get { if (_thePakhshZone == null)_thePakhshZone = new PakhshZoneDATA(); return _thePakhshZone; } set { _thePakhshZone = value; } }
        public int MasirId { get { return _MasirId; } set { _MasirId = value; } }
        public AndroidMasirDATA TheMasir { get { if (_theMasir == null)_theMasir = new AndroidMasirDATA(); return _theMasir; } set { _theMasir = value; } }
        #endregion
        public int VasetehGroupId { get { return _VasetehGroupId; } set { _VasetehGroupId = value; } }
        /// <summary>
        /// Unlike the other related-object properties in this class, TheVasetehGroup has no lazy
        /// creation and returns null when unset, so callers must null-check it.
        /// </summary>
        public VasetehGroupDATA TheVasetehGroup { get { return _theVasetehGroup; } set { _theVasetehGroup = value; } }
        /// <summary>
        /// Byte array auto-property that is null by default. It is kept only as the reference the
        /// caller assigned.
        /// </summary>
        public byte[] Picture { get; set; }
        #endregion
    }
    #endregion
}
