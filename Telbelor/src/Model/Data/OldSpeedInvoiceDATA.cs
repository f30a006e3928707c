/*
 * Holds one stored invoice record: its id, the customer, user, status, shift, location, Vaseteh
 * and mobile records it points to, its item and adjustment lists, and payment and total amounts.
 * Each linked record appears twice, as an int id and as an object, and the two are set
 * independently, so changing an id does not reload or clear the object. Every object and list
 * getter creates an empty instance on first read and stores it, so those getters never return
 * null, and a caller can add entries to a returned list directly. Amounts are plain decimals with
 * no check that they add up to any total.
 */
using System;
using System.Collections.Generic ;
using Telbelor.Model.Data;

namespace Telbelor.Model.Data
{
    public class OldSpeedInvoiceDATA
    {
        private int _SpeedInvoiceId;
        private int _CustomerId;
        private CustomerData _theCustomer;
        /// <summary>
        /// Backing list for theSpeedInvoiceItem; it stays null until the getter creates a list or
        /// the setter assigns one.
        /// </summary>
        private  IList<OldSpeedInvoiceItemDATA> _theSpeedInvoiceItem;

        private int _SpeedInvoiceVasetehId;
        private OldSpeedInvoiceVasetehDATA _TheSpeedInvoiceVaseteh;

        private int _UserId;
        private UserDATA _theUser;

        private int _StatusId;
        private StatusData _theStatus;

        private DateTime _StartDate;
        private string _StartTime;

        /// <summary>
        /// DeskNumber is a decimal rather than an int, so a fractional value is stored as given.
        /// </summary>
        private decimal _DeskNumber;
        private bool _Outer_Order;


        /// <summary>
        /// Payment amounts are held in separate decimals, here and further down. No code here
        /// checks that they add up to TotalPrice.
        /// </summary>
        private decimal _FNaghd;
        private decimal _FNesieh;

        /// <summary>
        /// SubTotalPrice, TotalCharge, TotalDiscount and TotalPrice are stored independently.
        /// TotalPrice is not computed here from the other three, so the code that sets them has to
        /// keep them consistent.
        /// </summary>
        private decimal _SubTotalPrice;
        private decimal _TotalCharge;
        private decimal _TotalDiscount;
        private decimal _TotalPrice;
        private string _Description;
        private decimal _TotalProduct;
        private bool _SaveFlag;
        /// <summary>
        /// A char field holds the null character when never set; the setter accepts any char.
        /// </summary>
        private char _InvoiceType;

        private int _ShiftId;
        private RestShiftDATA _theShift;

        private int _LocationId;
        private RestInvoiceLocationDATA _theLocation;

        private IList<OldSpeedInvoiceAdjustmentDATA> _theSpeedInvoiceAdjustment;

        private decimal _Fcart;
        private int _BankAccountIdForCart;

        private decimal _Bon;
        /// <summary>
        /// BonBes is accompanied by the three SourceSpeedInvoice...ForBonBes fields below, which
        /// hold a source invoice id, a date and a time string. Nothing here links or checks them.
        /// </summary>
        private decimal _BonBes;
        private int _SarfaslIdForBon;

        private int _FewGuest;
        private bool _Personeli;


        /// <summary>
        /// GerdShodeh, SumMaliat and SumAvarez are plain decimals; this class does no rounding or
        /// tax calculation of its own.
        /// </summary>
        private decimal _GerdShodeh;
        private decimal _SumMaliat;
        private decimal _SumAvarez;

         private int _SpeedInvoiceMobileId;
         private SpeedInvoiceMobileDATA _theSpeedInvoiceMobileDATA;

        private int _SourceSpeedInvoiceIdForBonBes;
        private DateTime _SourceSpeedInvoiceDateForBonBes;
        private string _SourceSpeedInvoiceTimeForBonBes;

        private decimal _SharjRFID;

        #region getset

        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        /// <summary>
        /// Lazily created: a read that finds null makes an empty CustomerData and keeps it. Setting
        /// null and reading again therefore yields a new empty object rather than null.
        /// </summary>
        public CustomerData theCustomer
        {
            get
            {
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();
                }
                return _theCustomer;
            }
            set { _theCustomer = value; }
        }

        /// <summary>
        /// Returns the stored list itself, so items a caller adds through this getter stay on the
        /// invoice. The first read on an invoice with no list creates an empty List.
        /// </summary>
        public IList<OldSpeedInvoiceItemDATA> theSpeedInvoiceItem
        {
            get
            {
                if (_theSpeedInvoiceItem == null)
                {
                    _theSpeedInvoiceItem = new List<OldSpeedInvoiceItemDATA>();
                }
                return _theSpeedInvoiceItem;
            }
            set { _theSpeedInvoiceItem = value; }
        }

        public int SpeedInvoiceVasetehId
        {
            get { return _SpeedInvoiceVasetehId; }
            set { _SpeedInvoiceVasetehId = value; }
        }

        /// <summary>
        /// Same lazy rule as theCustomer: never null, and the instance created on first read is the
        /// one returned afterwards.
        /// </summary>
        public OldSpeedInvoiceVasetehDATA TheSpeedInvoiceVaseteh
        {
            get
            {
                if (_TheSpeedInvoiceVaseteh == null)
                {
                    _TheSpeedInvoiceVaseteh = new OldSpeedInvoiceVasetehDATA();
                }
                return _TheSpeedInvoiceVaseteh;
            }
            set { _TheSpeedInvoiceVaseteh = value; }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public UserDATA theUser
        {
            get
            {
                if (_theUser == null)
                {
                    _theUser = new UserDATA();
                }
                return _theUser;
            }
            set { _theUser = value; }
        }

        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        public StatusData theStatus
        {
            get
            {
                if (_theStatus == null)
                {
                    _theStatus = new StatusData();
                }
                return _theStatus;
            }
            set { _theStatus = value; }
        }

        /// <summary>
        /// StartDate is DateTime.MinValue and StartTime null when never set. Date and time are kept
        /// in separate fields, the time as a string with no format check.
        /// </summary>
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        public decimal FNaghd
        {
            get { return _FNaghd; }
            set { _FNaghd = value; }
        }

        public decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }

        public decimal DeskNumber
        {
            get { return _DeskNumber; }
            set { _DeskNumber = value; }
        }

        public bool Outer_Order
        {
            get { return _Outer_Order; }
            set { _Outer_Order = value; }
        }

        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        public decimal TotalCharge
        {
            get { return _TotalCharge; }
            set { _TotalCharge = value; }
        }

        public decimal TotalDiscount
        {
            get { return _TotalDiscount; }
            set { _TotalDiscount = value; }
        }

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }

        public bool SaveFlag
        {
            get { return _SaveFlag; }
            set { _SaveFlag = value; }
        }

        public char InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }

        public int ShiftId
        {
            get { return _ShiftId; }
            set { _ShiftId = value; }
        }

        /// <summary>
        /// TheShift, TheLocation and TheSpeedInvoiceMobileDATA follow the same lazy rule, creating
        /// an empty object on first read; ShiftId and LocationId are not updated by them.
        /// </summary>
        public RestShiftDATA TheShift
        {
            get
            {
                if (_theShift == null)
                {
                    _theShift = new RestShiftDATA();
                }
                return _theShift;
            }
            set { _theShift = value; }
        }

        /// <summary>
        /// Same lazy empty List rule as theSpeedInvoiceItem: never null, and the returned instance
        /// is the one stored.
        /// </summary>
        public IList<OldSpeedInvoiceAdjustmentDATA> TheSpeedInvoiceAdjustment
        {
            get
            {
                if (_theSpeedInvoiceAdjustment == null)
                {
                    _theSpeedInvoiceAdjustment = new List<OldSpeedInvoiceAdjustmentDATA>();
                }
                return _theSpeedInvoiceAdjustment;
            }
            set { _theSpeedInvoiceAdjustment = value; }
        }

        public int LocationId
        {
            get { return _LocationId; }
            set { _LocationId = value; }
        }

        public RestInvoiceLocationDATA TheLocation
        {
            get
            {
                if (_theLocation == null)
                {
                    _theLocation = new RestInvoiceLocationDATA();
                }
                return _theLocation;
            }
            set { _theLocation = value; }
        }

        /// <summary>
        /// Fcart goes with BankAccountIdForCart; the amount and the account id are set separately,
        /// and neither checks the other.
        /// </summary>
        public decimal Fcart
        {
            get
            {
                return _Fcart;
            }
            set
            {
                _Fcart = value;
            }
        }

        public int BankAccountIdForCart
        {
            get
            {
                return _BankAccountIdForCart;
            }
            set
            {
                _BankAccountIdForCart = value;
            }
        }

        public decimal Bon
        {
            get { return _Bon; }
            set { _Bon = value; }
        }

        public decimal BonBes
        {
            get { return _BonBes; }
            set { _BonBes = value; }
        }

        public int SarfaslIdForBon
        {
            get { return _SarfaslIdForBon; }
            set { _SarfaslIdForBon = value; }
        }

        /// <summary>
        /// FewGuest is an int with no lower bound; an unset invoice reports 0.
        /// </summary>
        public int FewGuest
        {
            get { return _FewGuest; }
            set { _FewGuest = value; }
        }

        public bool Personeli
        {
            get { return _Personeli; }
            set { _Personeli = value; }
        }


        public decimal GerdShodeh
        {
            get { return _GerdShodeh; }
            set { _GerdShodeh = value; }
        }

        public decimal SumMaliat
        {
            get { return _SumMaliat; }
            set { _SumMaliat = value; }
        }

        public decimal SumAvarez
        {
            get { return _SumAvarez; }
            set { _SumAvarez = value; }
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
                if (_theSpeedInvoiceMobileDATA == null)
                {
                   _theSpeedInvoiceMobileDATA = new SpeedInvoiceMobileDATA();
                }
                return _theSpeedInvoiceMobileDATA;
            }
            set { _theSpeedInvoiceMobileDATA = value; }
        }

        public int SourceSpeedInvoiceIdForBonBes
        {
            get { return _SourceSpeedInvoiceIdForBonBes; }
            set { _SourceSpeedInvoiceIdForBonBes = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue when never set, so this field alone cannot tell an unset
        /// date from that value.
        /// </summary>
        public DateTime SourceSpeedInvoiceDateForBonBes
        {
            get { return _SourceSpeedInvoiceDateForBonBes; }
            set { _SourceSpeedInvoiceDateForBonBes = value; }
        }

        public string SourceSpeedInvoiceTimeForBonBes
        {
            get { return _SourceSpeedInvoiceTimeForBonBes; }
            set { _SourceSpeedInvoiceTimeForBonBes = value; }
        }

        /// <summary>
        /// SharjRFID is a decimal stored as given; this class adds it to no total.
        /// </summary>
        public decimal SharjRFID
        {
            get { return _SharjRFID; }
            set { _SharjRFID = value; }
        }

        #endregion
    }

}
