/*
 * Holds one invoice's data in memory as a plain property bag. It holds numeric ids, the related
 * objects they point to, payment amounts split by kind, stored totals, restaurant-table details
 * and several flags. It performs no calculation or validation: every setter stores what it is
 * given, and totals or payment splits are never checked against the item lists. Most
 * reference-type getters create an empty object or list on first read and keep it, so those
 * getters do not return null, while plain value, string and array properties pass values straight
 * through. No property reads or writes another property's field, so each id and its matching
 * object must be kept in step by the caller.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.Data;


namespace Telbelor
{
    /// <summary>
    /// Reading a lazily created property changes the object, because the getter stores the new
    /// instance in its field before returning it; two reads of theCustomer therefore return the
    /// same empty CustomerData, not two different ones.
    /// </summary>
    public class InvoiceData
    {
        #region "Variables"
        /// <summary>
        /// Int32 id fields start at 0 and stay 0 until a setter runs, so 0 is what an unset id
        /// reads as.
        /// </summary>
        private Int32 _InvoiceId ;
        private Int32 _CustomerId;
        /// <summary>
        /// Null until assigned or first read through theCustomer; CustomerId beside it is a
        /// separate value and is not derived from this object.
        /// </summary>
        private CustomerData _theCustomer;
        private Int32 _StatusId;
        private StatusData _theStatus;
        private Int32 _SanadId;
        private SanadDATA _theSanad;
        private Int32 _UserId;
        private UserDATA _theUsers;
        /// <summary>
        /// A char field defaults to '\0' when InvoiceType is never set; nothing here restricts
        /// which characters are allowed.
        /// </summary>
        private char _InvoiceType;
        private Int32 _InvoiceNumber;
        /// <summary>
        /// Defaults to DateTime.MinValue when never assigned, since DateTime is a value type.
        /// </summary>
        private DateTime _InvoiceDate;
        private IList<InvoiceItemData> _theInvoiceItem;
        private IList<SpeedInvoiceItemDATA> _theSpeedInvoiceItem;
        /// <summary>
        /// FNaghd, FCart, FCheck, FCheckKharji and FNesieh are independent amounts; nothing here
        /// requires their sum to equal TotalPrice.
        /// </summary>
        private  Decimal  _FNaghd;
        private Decimal  _FCart;		
        private Decimal  _FCheck;
        /// <summary>
        /// The check list and the FCheck amount are stored separately, so adding a check to
        /// theFCheck leaves FCheck unchanged.
        /// </summary>
        private IList<CheckDATA> _theFCheck;
        private Decimal _FCheckKharji;
        private IList<CheckDATA> _theFCheckKharji;
        private Decimal  _FNesieh;
         /// <summary>
         /// SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice and TotalProduct are stored as
         /// given, not recomputed from InvoiceItem.
         /// </summary>
         private  Decimal  _SubTotalPrice; 
         private  Decimal  _TotalDiscount; 
         private  Decimal  _TotalCharge; 
         private  Decimal  _TotalPrice;
         private Decimal _TotalProduct;
         private string  _description;
         private string _EndComment;
         private string _TimeUser;
         /// <summary>
         /// Setting HasTasviehDate to false does not clear _TasviehDate, and setting a date does
         /// not turn the flag on.
         /// </summary>
         private Boolean _HasTasviehDate;
         private DateTime _TasviehDate;
         private Int32 _CaschId;
        private SarfaslDATA _theCasch;
        private Int32 _BankAccountIdForCart;
        private BankAccountsDATA _theBankAccountForCart;
        private IList<InvoiceVasetehDATA> _theInvoiceVaseteh;
        private SarfaslDATA _Sarfasl_Tax;
        private SarfaslDATA _Sarfasl_Avarez;
        private IList<InvoiceAdjustmentDATA> _theInvoiceAdjustment;
        //-----------------------------------مشخصات مربوط به میز
        private Decimal _DeskNumber;
        private Boolean _Outer_Order;
        private Int32 _ShiftId;
        private RestShiftDATA _theShist;
        private Boolean _RestCustom;
        private Int32 _LocationId;
        private RestInvoiceLocationDATA _theLocation;
        /// <summary>
        /// Holds the caller's array reference itself, since arrays are reference types, so later
        /// changes to that array show through MyTimeStamp.
        /// </summary>
        private byte[] _myTimeStamp;//برای همزمانی در ویرایش مامورین استفاده می شود
        private Decimal _Bon;
        private Decimal _BonBes;
        //--------------برای انتخاب حساب برای برگشت به مشتری
        private int _SarfaslIdForBon;
		private SarfaslDATA _theSarfaslForBon;
        //-------------تعداد مشتری
        private int _FewGuest;
        private Boolean _Personeli;
        //-------------برای درج در حساب مدیریتی
        private Boolean _IsForMHazineh;
        private int _ExpenseCenterId;
        private ExpenseCenterDATA _theExpenseCenter;
        /// <summary>
        /// The three per-line sums here are stored values with no link to InvoiceItem.
        /// </summary>
        private Decimal _SumTakhfifSatri;
        private Decimal _SumMaliatSatri;
        private Decimal _SumAvarezSatri;
        private Decimal _GerdShodeh;
        /// <summary>
        /// A list of lists; the getter creates only the outer list, so inner lists are whatever
        /// callers add, including null entries.
        /// </summary>
        private List<IList<Product_SerialDATA>> _theProduct_SerialList;
        private int _MohlatTasviyehRaas;
        private string _BranchSerial;
        /// <summary>
        /// Unlike most object fields, this one is never created on read and stays null until set.
        /// </summary>
        private BranchInvoiceDATA _theBranchInvoice;
        private string _RFID;
        private Decimal _TakhfifPersent;
        private Decimal _TotalVazn;
        private IList<MultiCardInSanadDATA> _theMultiCardInSanad;
        #endregion
        /// <summary>
        /// Declared outside the Variables region but follows the same create-on-first-read rule
        /// through TheBaskulInvoice.
        /// </summary>
        private BaskulInvoiceDATA _theBaskulInvoice;
        private int _PreInvoiceId;
        private int _SpeedInvoiceMobileId;
        private SpeedInvoiceMobileDATA _theSpeedInvoiceMobileDATA;

        private bool _TasviehShodeh;
        private string _TasviehKonandehName;
        private IList<SanadAttachmentDATA> _theSanadAttachment;
        /// <summary>
        /// Decimal amount with no link to the RFID string field.
        /// </summary>
        private decimal _SharjRFID;
        #region "Methodes"
        public SarfaslDATA Sarfasl_Tax
        {
            get
            {
                // Lazy creation: the first read stores a new empty SarfaslDATA, and later reads
                // return that same instance.
                if(_Sarfasl_Tax==null)_Sarfasl_Tax = new SarfaslDATA();
                return _Sarfasl_Tax;
            }
            // Assigning null is allowed; the next read then replaces it with a fresh empty
            // SarfaslDATA.
            set { _Sarfasl_Tax = value; }
        }

        public SarfaslDATA Sarfasl_Avarez
        {
            get
            {
                // Same rule as Sarfasl_Tax, with its own field, so the tax and the Avarez accounts
                // are never the same instance unless a caller assigns one object to both.
                if(_Sarfasl_Avarez==null)_Sarfasl_Avarez = new SarfaslDATA();
                return _Sarfasl_Avarez;
            }
            set { _Sarfasl_Avarez = value; }
        }

        public IList<InvoiceVasetehDATA> TheInvoiceVaseteh 
        {
            get
            {
                // Returns the stored list itself, so Add on the returned list persists in this
                // invoice; for example, two Add calls through two separate reads leave a Count of
                // 2.
                if (_theInvoiceVaseteh == null)_theInvoiceVaseteh = new List<InvoiceVasetehDATA>();
                return _theInvoiceVaseteh; 
            }
            set
            {
                _theInvoiceVaseteh = value;
            }
        }

        public Int32 InvoiceId
        {
            set
            {
                _InvoiceId = value;
            }
            get
            {
                return _InvoiceId;
            }
        }
        public Int32 CustomerId
        {
            set
            {
                _CustomerId = value;
            }
            get
            {
                return _CustomerId;
            }
        }
        /// <summary>
        /// Setting this object does not update CustomerId, and setting CustomerId does not load or
        /// change this object.
        /// </summary>
        public CustomerData theCustomer
        {
            set
            {
                _theCustomer = value;
            }
            get
            {
                // An empty CustomerData is returned when none was assigned, so a null test on
                // theCustomer cannot tell whether a customer was loaded.
                if (_theCustomer == null) _theCustomer=new CustomerData();                
                return _theCustomer;
            }
        }
        public Int32 StatusId
        {
            set
            {
                _StatusId = value;
            }
            get
            {
                return _StatusId;
            }
        }
        public StatusData theStatus
        {
            set
            {
                _theStatus = value;
            }
            get
            {
                // Same create-on-first-read rule; StatusId is kept separately.
                if (_theStatus == null) _theStatus = new StatusData();
                return _theStatus;
            }
        }
        public Int32 SanadId
        {
            set
            {
                _SanadId = value;
            }
            get
            {
                return _SanadId;
            }
        }
        public SanadDATA theSanad
        {
            set
            {
                _theSanad = value;
            }
            get
            {
                // An empty SanadDATA appears on first read; SanadId is not copied into it.
                if (_theSanad == null) _theSanad = new SanadDATA();
                return _theSanad;
            }
        }
        public Int32 UserId
        {
            set
            {
                _UserId = value;
            }
            get
            {
                return _UserId;
            }
        }
        public UserDATA theUsers
        {
            set
            {
                _theUsers = value;
            }
            get
            {
                // Returns an empty UserDATA when unset; UserId is not filled in.
                if (_theUsers == null) _theUsers = new UserDATA();
                return _theUsers;
            }
        }
        public char InvoiceType
        {
            set
            {
                _InvoiceType = value;
            }
            get
            {
                return _InvoiceType;
            }
        }
        public Int32 InvoiceNumber
        {
            set
            {
                _InvoiceNumber = value;
            }
            get
            {
                return _InvoiceNumber;
            }
        }
        public DateTime InvoiceDate
        {
            set
            {
                _InvoiceDate = value;
            }
            get
            {
                return _InvoiceDate;
            }
        }
        /// <summary>
        /// The property name differs from its backing field _theInvoiceItem, and the getter creates
        /// an empty List on first read.
        /// </summary>
        public IList<InvoiceItemData> InvoiceItem
        {
            set
            {
                _theInvoiceItem = value;
            }
            get
            {
                // Each read after the first returns the same list, so caller edits to it are the
                // invoice's items.
                if (_theInvoiceItem == null) _theInvoiceItem = new List<InvoiceItemData>();
                return _theInvoiceItem;
            }
        }
        public IList<SpeedInvoiceItemDATA> theSpeedInvoiceItem
        {
            set
            {
                _theSpeedInvoiceItem = value;
            }
            get
            {
                // Speed invoice items live in their own list, separate from InvoiceItem; nothing
                // merges the two.
                if (_theSpeedInvoiceItem == null) _theSpeedInvoiceItem = new List<SpeedInvoiceItemDATA>();
                return _theSpeedInvoiceItem;
            }
        }
        public Decimal  FNaghd
        {
            set
            {
                _FNaghd = value;
            }
            get
            {
                return _FNaghd;
            }
        }
        public Decimal  FCart
        {
            set
            {
                _FCart = value;
            }
            get
            {
                return _FCart;
            }
        }
        public Decimal  FCheck
        {
            set
            {
                _FCheck = value;
            }
            get
            {
                return _FCheck;
            }
        }
        /// <summary>
        /// Holds CheckDATA entries kept apart from theFCheckKharji, though both lists use the same
        /// element type.
        /// </summary>
        public IList<CheckDATA> theFCheck
        {
            set
            {
                _theFCheck = value;
            }
            get
            {
                if (_theFCheck == null) _theFCheck = new List<CheckDATA>();
                return _theFCheck;
            }
        }
        public Decimal FCheckKharji
        {
            set
            {
                _FCheckKharji = value;
            }
            get
            {
                return _FCheckKharji;
            }
        }
        public IList<CheckDATA> theFCheckKharji
        {
            set
            {
                _theFCheckKharji = value;
            }
            get
            {
                // Created empty on first read, independent of the FCheckKharji amount.
                if (_theFCheckKharji == null) _theFCheckKharji = new List<CheckDATA>();
                return _theFCheckKharji;
            }
        }
        public Decimal  FNesieh
        {
            set
            {
                _FNesieh = value;
            }
            get
            {
                return _FNesieh;
            }
        }
        public Decimal  SubTotalPrice
        {
            set
            {
                _SubTotalPrice = value;
            }
            get
            {
                return _SubTotalPrice;
            }
        }
        public Decimal  TotalDiscount
        {
            set
            {
                _TotalDiscount = value;
            }
            get
            {
                return _TotalDiscount;
            }
        }
        public Decimal  TotalCharge
        {
            set
            {
                _TotalCharge = value;
            }
            get
            {
                return _TotalCharge;
            }
        }
        public Decimal  TotalPrice
        {
            set
            {
                _TotalPrice = value;
            }
            get
            {
                return _TotalPrice;
            }
        }
        public Decimal TotalProduct
        {
            set
            {
                _TotalProduct = value;
            }
            get
            {
                return _TotalProduct;
            }
        }
        /// <summary>
        /// No null substitution here, unlike EndComment, so an unset description reads as null.
        /// </summary>
        public string Description
        {
            set
            {
                _description = value;
            }
            get
            {
                return _description;
            }
        }
        public DateTime TasviehDate
        {
            set
            {
                _TasviehDate = value;
            }
            get
            {
                return _TasviehDate;
            }
        }
        public string EndComment
        {
            set
            {
                _EndComment = value;
            }
            get
            {
                // Replaces null with an empty string and stores it, so after the first read the
                // field itself is "" and later reads skip this branch.
                if (_EndComment == null) _EndComment = "";
                return _EndComment;
            }
        }
        public string TimeUser
        {
            set
            {
                _TimeUser = value;
            }
            get
            {
                // Returns null when never set; no default is applied.
                return _TimeUser;
            }
        }
        public Boolean HasTasviehDate
        {
            set
            {
                _HasTasviehDate = value;
            }
            get
            {
                return _HasTasviehDate;
            }
        }
        public Int32 CaschId
        {
            set
            {
                _CaschId = value;
            }
            get
            {
                return _CaschId;
            }
        }
        public SarfaslDATA theCasch
        {
            set
            {
                _theCasch = value;
            }
            get
            {
                // An empty SarfaslDATA is created on first read; CaschId is a separate value.
                if (_theCasch == null) _theCasch = new SarfaslDATA();
                return _theCasch;
            }
        }
        public Int32 BankAccountIdForCart
        {
            set
            {
                _BankAccountIdForCart = value;
            }
            get
            {
                return _BankAccountIdForCart;
            }
        }
        public BankAccountsDATA TheBankAccountForCart
        {
            set
            {
                _theBankAccountForCart = value;
            }
            get
            {
                // Returns an empty BankAccountsDATA when unset; BankAccountIdForCart is not
                // applied to it.
                if (_theBankAccountForCart == null) _theBankAccountForCart = new BankAccountsDATA();
                return _theBankAccountForCart;
            }
        }
        public IList<InvoiceAdjustmentDATA> TheInvoiceAdjustment
        {
            get
            {
                // Adjustments list created empty on first read and shared by reference with
                // callers afterward.
                if (_theInvoiceAdjustment == null) _theInvoiceAdjustment = new List<InvoiceAdjustmentDATA>();
                return _theInvoiceAdjustment;
            }
            set
            {
                _theInvoiceAdjustment = value;
            }
        }
        public Decimal DeskNumber
        {
            get
            {
                return _DeskNumber;
            }
            set
            {
                _DeskNumber = value;
            }
        }
        public Boolean Outer_Order
        {
            get
            {
                return _Outer_Order;
            }
            set
            {
                _Outer_Order = value;
            }
        }
        public Int32 ShiftId
        {
            get
            {
                return _ShiftId;
            }
            set
            {
                _ShiftId = value;
            }
        }
        public RestShiftDATA TheShist
        {
            get
            {
                // The property name keeps the field's spelling; it creates an empty RestShiftDATA
                // on first read, and ShiftId is stored separately.
                if (_theShist == null) _theShist = new RestShiftDATA();
                return _theShist;
            }
            set
            {
                _theShist = value;
            }
        }
        public Boolean RestCustom
        {
            get
            {
                return _RestCustom;
            }
            set
            {
                _RestCustom = value;
            }
        }
        public Int32 LocationId
        {
            get
            {
                return _LocationId;
            }
            set
            {
                _LocationId = value;
            }
        }
        public RestInvoiceLocationDATA TheLocation
        {
            get
            {
                // Empty RestInvoiceLocationDATA on first read, independent of LocationId.
                if (_theLocation == null) _theLocation = new RestInvoiceLocationDATA();
                return _theLocation;
            }
            set
            {
                _theLocation = value;
            }
        }

        public byte[] MyTimeStamp
        {
            set {   _myTimeStamp = value; }
            // Returns null when never assigned; there is no empty-array default.
            get {   return _myTimeStamp; }
        }


        public Decimal Bon
        {
            // Bon and BonBes are separate stored amounts; neither is derived from the other or
            // from the totals.
            get { return _Bon; }
            set { _Bon = value; }
        }


        public Decimal BonBes
        {
            get { return _BonBes; }
            set { _BonBes = value; }
        }
        public int SarfaslIdForBon
        {
            get
            {
                return _SarfaslIdForBon;
            }
            set
            {
                _SarfaslIdForBon = value;
            }
        }

        public SarfaslDATA TheSarfaslForBon
        {
            get
            {
                // SarfaslIdForBon and this object are set independently; the getter supplies an
                // empty SarfaslDATA when none was given.
                if (_theSarfaslForBon == null) _theSarfaslForBon = new SarfaslDATA();
                return _theSarfaslForBon;
            }
            set
            {
                _theSarfaslForBon = value;
            }
        }

        public Int32 FewGuest
        {
            get
            {
                // Plain Int32 with no range check, so zero or negative guest counts are stored as
                // given.
                return _FewGuest;
            }
            set
            {
                _FewGuest = value;
            }
        }

        public Boolean Personeli
        {
            get
            {
                return _Personeli;
            }
            set
            {
                _Personeli = value;
            }
        }

        public Boolean IsForMHazineh
        {
            get
            {
                return _IsForMHazineh;
            }
            set
            {
                _IsForMHazineh = value;
            }
        }

        public Int32 ExpenseCenterId
        {
            get
            {
                return _ExpenseCenterId;
            }
            set
            {
                _ExpenseCenterId = value;
            }
        }

        public ExpenseCenterDATA TheExpenseCenter
        {
            get
            {
                // Created empty on first read; ExpenseCenterId is not copied into it.
                if (_theExpenseCenter == null) _theExpenseCenter = new ExpenseCenterDATA();
                return _theExpenseCenter;
            }
            set
            {
                _theExpenseCenter = value;
            }
        }



        public decimal SumTakhfifSatri
        {
            get { return _SumTakhfifSatri; }
            set { _SumTakhfifSatri = value; }
        }


        public decimal SumMaliatSatri
        {
            get { return _SumMaliatSatri; }
            set { _SumMaliatSatri = value; }
        }


        public decimal SumAvarezSatri
        {
            get { return _SumAvarezSatri; }
            set { _SumAvarezSatri = value; }
        }


        public decimal GerdShodeh
        {
            get { return _GerdShodeh; }
            set { _GerdShodeh = value; }
        }


        public List<IList<Product_SerialDATA>> TheProduct_SerialList
        {
            get
            {
                // Typed as the concrete List rather than IList, and returns the same outer list on
                // every read after the first.
                if (_theProduct_SerialList == null) _theProduct_SerialList = new List<IList<Product_SerialDATA>>();
                return _theProduct_SerialList;
            }
            set { _theProduct_SerialList = value; }
        }

        public int MohlatTasviyehRaas
        {
            get { return _MohlatTasviyehRaas; }
            set { _MohlatTasviyehRaas = value; }
        }

        public string BranchSerial
        {
            get
            {
                // Null is turned into an empty string and kept in the field, as in EndComment.
                if (_BranchSerial == null) _BranchSerial = "";
                return _BranchSerial;
            }
            set
            {
                _BranchSerial = value;
            }
        }

        public BranchInvoiceDATA TheBranchInvoice
        {
            // The only object getter shown with no empty-object fallback, so callers reading it
            // before any assignment get null.
            get { return _theBranchInvoice; }
            set
            {
                _theBranchInvoice = value;
            }
        }
        public string RFID
        {
            get
            {
                // Unset RFID reads as "" rather than null, and that empty string is then stored.
                if (_RFID == null) _RFID = "";
                return _RFID;
            }
            set
            {
                _RFID = value;
            }
        }
        public decimal TakhfifPersent
        {
            // Stored as given; nothing here applies it to TotalDiscount or to the items.
            get { return _TakhfifPersent; }
            set { _TakhfifPersent = value; }
        }
        public decimal TotalVazn
        {
            get { return _TotalVazn; }
            set { _TotalVazn = value; }
        }
        public IList<MultiCardInSanadDATA> TheMultiCardInSanad
        {
            get
            {
                // Empty list on first read, shared with the caller afterward like the other
                // collection properties.
                if (_theMultiCardInSanad == null) _theMultiCardInSanad = new List<MultiCardInSanadDATA>();
                return _theMultiCardInSanad;
            }
            set
            {
                _theMultiCardInSanad = value;
            }
        }

        #endregion



        public BaskulInvoiceDATA TheBaskulInvoice
        {
            get
            {
                // Returns a new empty BaskulInvoiceDATA the first time it is read while unset,
                // then that same instance.
                if (_theBaskulInvoice == null) _theBaskulInvoice = new BaskulInvoiceDATA();
                return _theBaskulInvoice;
            }
            set { _theBaskulInvoice = value; }
        }

        public int PreInvoiceId
        {
            get { return _PreInvoiceId; }
            set { _PreInvoiceId = value; }
        }

        public int SpeedInvoiceMobileId
        {
            get { return _SpeedInvoiceMobileId; }
            set { _SpeedInvoiceMobileId = value; }
        }

        public SpeedInvoiceMobileDATA TheSpeedInvoiceMobileDATA
        {
            get
            {
                // Created empty on first read; SpeedInvoiceMobileId is kept separately and not
                // copied into it.
                if (_theSpeedInvoiceMobileDATA == null) _theSpeedInvoiceMobileDATA =new SpeedInvoiceMobileDATA() ;
                return _theSpeedInvoiceMobileDATA;
            }
            set { _theSpeedInvoiceMobileDATA = value; }
        }


        public bool TasviehShodeh
        {
            // Independent of HasTasviehDate and TasviehDate; setting one does not change the
            // others.
            get { return _TasviehShodeh; }
            set { _TasviehShodeh = value; }
        }

        public string TasviehKonandehName
        {
            // May return null, since no empty-string default is applied.
            get { return _TasviehKonandehName; }
            set { _TasviehKonandehName = value; }
        }

        public IList<SanadAttachmentDATA> TheSanadAttachment
        {
            get
            {
                // Created empty on first read; later reads return the same list instance.
                if (_theSanadAttachment == null) _theSanadAttachment = new List<SanadAttachmentDATA>();
                return _theSanadAttachment;
            }
            set { _theSanadAttachment = value; }
        }


        public decimal SharjRFID
        {
            get { return _SharjRFID; }
            set { _SharjRFID = value; }
        }
        
    }
}
