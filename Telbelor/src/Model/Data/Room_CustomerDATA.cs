/*
 * Holds one guest's room check-in as a plain set of read-write properties: identity and travel
 * details, room and stay figures, accepted identity documents, vehicle, Gozarnameh and visa data,
 * the payment split and the settlement state. Each related record appears twice, as an id and as
 * an object property, and the two are stored separately, so setting one never updates the other.
 * The object getters and the companion list create a blank instance on first read and keep it, so
 * they never return null, while every scalar property simply stores and returns what it was given
 * with no validation or derived value.
 */
using System;
using System.Collections.Generic;


namespace Telbelor.Model.Data
{
    /// <summary>
    /// One guest check-in with companions, identity documents, vehicle, stay and settlement
    /// details.
    /// </summary>
    public class Room_CustomerDATA
    {
        #region Fields, Propertys And Constructor

        /// <summary>
        /// Key of this check-in; it is 0 until assigned and is not checked for uniqueness here.
        /// </summary>
        private Int32 _Room_CustomerId;
        /// <summary>
        /// Created empty on first read; FewHamrah is kept separately and is not checked against
        /// this list's count.
        /// </summary>
        private IList<Room_Customer_HamrahDATA> _theCustomer_Hamrah;
        /// <summary>
        /// Stored as given; no other member of this class reads or updates it.
        /// </summary>
        private int _RowIndex;
        /// <summary>
        /// The DateTime fields in this class default to DateTime.MinValue when never set, and
        /// nothing here requires them to be filled.
        /// </summary>
        private DateTime _PazireshDate;
        /// <summary>
        /// Held as text rather than a number, so null or an empty string is stored unchanged.
        /// </summary>
        private string _PazireshNumber;

        /// <summary>
        /// Set separately from _theCustomer; assigning a CustomerData object does not copy anything
        /// into this field.
        /// </summary>
        private int _CustomerId;
        /// <summary>
        /// Null until TheCustomer is first read or assigned.
        /// </summary>
        private CustomerData _theCustomer;
        private string _FatherName;
        /// <summary>
        /// Sex and MosaferType are plain ints with no range check.
        /// </summary>
        private int _Sex;
        /// <summary>
        /// Free text with no length or format check, like the other string fields here.
        /// </summary>
        private string _SodoorLocation;
        private int _MosaferType;


        private DateTime _BirthDay;
        private string _ReasonToTravel;
        private string _Mabda;
        private string _Maghsad;
        private int _CountryId;

        /// <summary>
        /// Room text kept next to _theRoom; the two are never compared.
        /// </summary>
        private string _RoomNumber;
        private RoomDATA _theRoom;
        /// <summary>
        /// Count of companions held apart from the list in _theCustomer_Hamrah.
        /// </summary>
        private Int32 _FewHamrah;
        /// <summary>
        /// FewEghamat and RoomPriceInOneDay are not multiplied here; any stay total is worked out
        /// elsewhere.
        /// </summary>
        private Int32 _FewEghamat;
        private decimal _RoomPriceInOneDay;

        /// <summary>
        /// No check keeps CheckOutDate on or after CheckInDate.
        /// </summary>
        private DateTime _CheckInDate;
        /// <summary>
        /// Left at DateTime.MinValue when never set, so it then compares earlier than any
        /// CheckInDate that was assigned.
        /// </summary>
        private DateTime _CheckOutDate;

        /// <summary>
        /// Each document flag stands on its own; more than one may be true, and SayerText is kept
        /// even when Sayer is false.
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
        /// <summary>
        /// The Gozarnameh and visa number, type and expiry fields are stored apart, with no check
        /// that an expiry is filled when its number is.
        /// </summary>
        private string _GozarnamehNumber;

        private string _GozarnamehType;
        private DateTime _GozarnamehExpireDate;
        private string _VisaNumber;
        private string _VisaType;
        private DateTime _VisaExpireDate;

        /// <summary>
        /// The payment parts and Discount are stored as given; no sum is checked here.
        /// </summary>
        private decimal _FNaghd;
        private decimal _FCart;
        private decimal _FNesieh;
        private decimal _Discount;
        /// <summary>
        /// Changing TheCash leaves this value as it was.
        /// </summary>
        private Int32 _CashId;
        /// <summary>
        /// A blank SarfaslDATA is created on first read and is not loaded from CashId.
        /// </summary>
        private SarfaslDATA _theCash;
        /// <summary>
        /// Assigning TheBankAccount does not change this id.
        /// </summary>
        private Int32 _AccountId;
        private BankAccountsDATA _theBankAccount;

        /// <summary>
        /// Paired with _thePishPardakhtSanad; assigning that object leaves this id unchanged.
        /// </summary>
        private Int32 _PishPardakhtSanadId;
        private SanadDATA _thePishPardakhtSanad;
        private string _Description;
        private Int32 _UserId;
        private UserDATA _theUser;
        /// <summary>
        /// Null until assigned; MyTimeStamp then returns null, unlike the object getters, which
        /// create a blank instance.
        /// </summary>
        private byte[] _myTimeStamp;
        /// <summary>
        /// Plain int with no range check, stored as given.
        /// </summary>
        private int _RoomPazireshTypeId;

        /// <summary>
        /// TasviyehDate is not cleared or set when TasviyehShodeh changes.
        /// </summary>
        private bool _TasviyehShodeh;
        /// <summary>
        /// Stays DateTime.MinValue when never set, even if TasviyehShodeh is true.
        /// </summary>
        private DateTime _TasviyehDate;


        public Int32 Room_CustomerId
        {
            get
            {
                return _Room_CustomerId;
            }
            set
            {
                _Room_CustomerId = value;
            }
        }

        /// <summary>
        /// Adding companions through the getter keeps them on this record, because the same list is
        /// returned each time.
        /// </summary>
        public IList<Room_Customer_HamrahDATA> TheCustomer_Hamrah
        {
            get
            {
                // Checked on each read, so after null is assigned, the next read makes a fresh
                // empty list instead of returning null.
                if (_theCustomer_Hamrah == null)
                {
                    _theCustomer_Hamrah = new List<Room_Customer_HamrahDATA>();
                }

                return _theCustomer_Hamrah;

            }
            // Stores the caller's list instance itself, so later changes the caller makes to that
            // list show on this record.
            set
            {
                _theCustomer_Hamrah = value;
            }
        }

        public int RowIndex
        {
            get
            {
                return _RowIndex;
            }
            set
            {
                _RowIndex = value;
            }
        }

        public DateTime PazireshDate
        {
            get
            {
                return _PazireshDate;
            }
            set
            {
                _PazireshDate = value;
            }
        }

        public string PazireshNumber
        {
            get
            {
                return _PazireshNumber;
            }
            set
            {
                _PazireshNumber = value;
            }
        }

        public int CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                _CustomerId = value;
            }
        }

        /// <summary>
        /// Reading TheCustomer on a record with no customer assigned creates an empty one, so a
        /// non-null result does not prove CustomerId is valid.
        /// </summary>
        public CustomerData TheCustomer
        {
            get
            {
                // Runs on every read; once a blank customer is created, the same instance is
                // returned until the setter replaces it.
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();
                }
                return _theCustomer;
            }
            set
            {
                // Leaves CustomerId unchanged, so a record with CustomerId 5 keeps 5 whatever
                // object is assigned here.
                _theCustomer = value;
            }
        }

        public string FatherName
        {
            get
            {
                return _FatherName;
            }
            set
            {
                _FatherName = value;
            }
        }

        public int Sex
        {
            get
            {
                return _Sex;
            }
            set
            {
                _Sex = value;
            }
        }

        public string SodoorLocation
        {
            get
            {
                return _SodoorLocation;
            }
            set
            {
                _SodoorLocation = value;
            }
        }

        public int MosaferType
        {
            get
            {
                return _MosaferType;
            }
            set
            {
                _MosaferType = value;
            }
        }

        /// <summary>
        /// Reads DateTime.MinValue when never set; no age or range check is made.
        /// </summary>
        public DateTime BirthDay
        {
            get
            {
                return _BirthDay;
            }
            set
            {
                _BirthDay = value;
            }
        }
        public string ReasonToTravel
        {
            get
            {
                return _ReasonToTravel;
            }
            set
            {
                _ReasonToTravel = value;
            }
        }

        public string Mabda
        {
            get
            {
                return _Mabda;
            }
            set
            {
                _Mabda = value;
            }
        }

        public string Maghsad
        {
            get
            {
                return _Maghsad;
            }
            set
            {
                _Maghsad = value;
            }
        }

        public int CountryId
        {
            get
            {
                return _CountryId;
            }
            set
            {
                _CountryId = value;
            }
        }

        public string RoomNumber
        {
            get
            {
                return _RoomNumber;
            }
            set
            {
                _RoomNumber = value;
            }
        }

        /// <summary>
        /// RoomNumber and TheRoom are set separately; a blank RoomDATA is made on first read.
        /// </summary>
        public RoomDATA TheRoom
        {
            get
            {
                // A blank room is made only when the field is null, so a room assigned earlier is
                // kept across reads.
                if (_theRoom == null)
                {
                    _theRoom = new RoomDATA();
                }

                return _theRoom;

            }
            set
            {
                _theRoom = value;
            }
        }

        /// <summary>
        /// Adding entries to TheCustomer_Hamrah leaves this value as it was; with FewHamrah 2 and
        /// three list entries, both read back unchanged.
        /// </summary>
        public Int32 FewHamrah
        {
            get
            {
                return _FewHamrah;
            }
            set
            {
                _FewHamrah = value;
            }
        }

        public Int32 FewEghamat
        {
            get
            {
                return _FewEghamat;
            }
            set
            {
                _FewEghamat = value;
            }
        }

        /// <summary>
        /// Daily rate stored on its own; with FewEghamat 3 and a rate of 150, no total of 450 is
        /// held anywhere in this class.
        /// </summary>
        public decimal RoomPriceInOneDay
        {
            get
            {
                return _RoomPriceInOneDay;
            }
            set
            {
                _RoomPriceInOneDay = value;
            }
        }

        public DateTime CheckInDate
        {
            get
            {
                return _CheckInDate;
            }
            set
            {
                _CheckInDate = value;
            }
        }

        public DateTime CheckOutDate
        {
            get
            {
                return _CheckOutDate;
            }
            set
            {
                _CheckOutDate = value;
            }
        }
        public bool GozarNameh
        {
            get
            {
                return _GozarNameh;
            }
            set
            {
                _GozarNameh = value;
            }
        }
        public bool Shenasnameh
        {
            get
            {
                return _Shenasnameh;
            }
            set
            {
                _Shenasnameh = value;
            }
        }

        public bool Govahinameh
        {
            get
            {
                return _Govahinameh;
            }
            set
            {
                _Govahinameh = value;
            }
        }

        public bool CarteMelli
        {
            get
            {
                return _CarteMelli;
            }
            set
            {
                _CarteMelli = value;
            }
        }

        public bool Sayer
        {
            get
            {
                return _Sayer;
            }
            set
            {
                _Sayer = value;
            }
        }
        public string SayerText
        {
            get
            {
                return _SayerText;
            }
            set
            {
                _SayerText = value;
            }
        }
        public string KhodroType
        {
            get
            {
                return _KhodroType;
            }
            set
            {
                _KhodroType = value;
            }
        }

        public string KhodroColor
        {
            get
            {
                return _KhodroColor;
            }
            set
            {
                _KhodroColor = value;
            }
        }
        public string KhodroPelak
        {
            get
            {
                return _KhodroPelak;
            }
            set
            {
                _KhodroPelak = value;
            }
        }

        public string GozarnamehNumber
        {
            get
            {
                return _GozarnamehNumber;
            }
            set
            {
                _GozarnamehNumber = value;
            }
        }
        public string GozarnamehType
        {
            get
            {
                return _GozarnamehType;
            }
            set
            {
                _GozarnamehType = value;
            }
        }

        /// <summary>
        /// Not compared with CheckInDate or any other date; it is DateTime.MinValue when never set.
        /// </summary>
        public DateTime GozarnamehExpireDate
        {
            get
            {
                return _GozarnamehExpireDate;
            }
            set
            {
                _GozarnamehExpireDate = value;
            }
        }

        public string VisaNumber
        {
            get
            {
                return _VisaNumber;
            }
            set
            {
                _VisaNumber = value;
            }
        }

        public string VisaType
        {
            get
            {
                return _VisaType;
            }
            set
            {
                _VisaType = value;
            }
        }

        /// <summary>
        /// As with GozarnamehExpireDate, nothing checks that this expiry falls after check-in.
        /// </summary>
        public DateTime VisaExpireDate
        {
            get
            {
                return _VisaExpireDate;
            }
            set
            {
                _VisaExpireDate = value;
            }
        }

        /// <summary>
        /// For example, FNaghd 500, FCart 300 and FNesieh 200 with Discount 100 each read back as
        /// set; no 1000 or 900 total is computed here.
        /// </summary>
        public decimal FNaghd
        {
            get
            {
                return _FNaghd;
            }
            set
            {
                _FNaghd = value;
            }
        }

        public decimal FCart
        {
            get
            {
                return _FCart;
            }
            set
            {
                _FCart = value;
            }
        }

        public decimal FNesieh
        {
            get
            {
                return _FNesieh;
            }
            set
            {
                _FNesieh = value;
            }
        }

        public decimal Discount
        {
            get
            {
                return _Discount;
            }
            set
            {
                _Discount = value;
            }
        }

        public int CashId
        {
            get
            {
                return _CashId;
            }
            set
            {
                // Changing CashId does not reset TheCash, so a blank or earlier cash object stays
                // until it is replaced through its setter.
                _CashId = value;
            }
        }

        /// <summary>
        /// Same lazy creation as the other navigation properties.
        /// </summary>
        public SarfaslDATA TheCash
        {
            get
            {
                // Created only when null, so a blank SarfaslDATA made by one read is the same
                // object on later reads.
                if (_theCash == null)
                {
                    _theCash = new SarfaslDATA();
                }

                return _theCash;
            }
            set
            {
                // Replaces any blank created by an earlier read; CashId stays as it was.
                _theCash = value;
            }
        }

        public int AccountId
        {
            get
            {
                return _AccountId;
            }
            set
            {
                _AccountId = value;
            }
        }

        /// <summary>
        /// A blank bank account is created on first read and is not loaded from AccountId.
        /// </summary>
        public BankAccountsDATA TheBankAccount
        {
            get
            {
                if (_theBankAccount == null)
                {
                    _theBankAccount = new BankAccountsDATA();
                }

                return _theBankAccount;
            }
            set
            {
                // Assigning null here is undone by the next read, which creates a new blank
                // account.
                _theBankAccount = value;
            }
        }
        public int PishPardakhtSanadId
        {
            get
            {
                return _PishPardakhtSanadId;
            }
            set
            {
                _PishPardakhtSanadId = value;
            }
        }

        /// <summary>
        /// A blank SanadDATA is created on first read and is not loaded from PishPardakhtSanadId.
        /// </summary>
        public SanadDATA ThePishPardakhtSanad
        {
            get
            {
                if (_thePishPardakhtSanad == null)
                {
                    _thePishPardakhtSanad = new SanadDATA();
                }
                return _thePishPardakhtSanad;
            }
            set
            {
                // Assigning a voucher object does not change PishPardakhtSanadId.
                _thePishPardakhtSanad = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        public int UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // Stored as given; TheUser is not rebuilt when this changes.
                _UserId = value;
            }
        }

        /// <summary>
        /// A blank UserDATA is created on first read and is not loaded from UserId.
        /// </summary>
        public UserDATA TheUser
        {
            get
            {
                if (_theUser == null)
                {
                    _theUser = new UserDATA();
                }
                return _theUser;
            }
            set
            {
                _theUser = value;
            }
        }



        /// <summary>
        /// The byte array is kept by reference, not copied.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get
            {
                return _myTimeStamp;
            }
            // Null is stored as is, and the getter then returns null rather than an empty array.
            set
            {
                _myTimeStamp = value;
            }
        }
        public int RoomPazireshTypeId
        {
            get
            {
                return _RoomPazireshTypeId;
            }
            set
            {
                _RoomPazireshTypeId = value;
            }
        }

        public bool TasviyehShodeh
        {
            get
            {
                return _TasviyehShodeh;
            }
            set
            {
                // Defaults to false and is stored as given, with no link to the payment fields.
                _TasviyehShodeh = value;
            }
        }
        public DateTime TasviyehDate
        {
            get
            {
                return _TasviyehDate;
            }
            set
            {
                _TasviyehDate = value;
            }
        }



        #endregion
    }
}
