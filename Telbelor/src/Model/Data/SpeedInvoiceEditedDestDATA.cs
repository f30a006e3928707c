/*
 * Holds one edited invoice record: ids, amounts, flags, a start date and time, references to
 * CustomerData, UserDATA, StatusData, RestShiftDATA, RestInvoiceLocationDATA and
 * SpeedInvoiceVasetehEditedDestDATA objects, and two lists of child rows. Every scalar is a plain
 * get/set over its own field with no validation or computation, so totals hold only what was
 * assigned. Each related object and each list is created empty the first time its getter runs
 * while the field is null, then kept, so callers can read members or call Add without null checks
 * and their changes persist on this instance. Id fields and their related objects are set
 * independently; nothing here keeps them in step.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class SpeedInvoiceEditedDestDATA
    {

        #region Fields, Propertys And Constructor

        /// <summary>
        /// Both edited-record ids are long while SpeedInvoiceId below is Int32; assigning an int
        /// into them is implicit, but copying a long back into an int needs an explicit cast.
        /// </summary>
        private long _SpeedInvoiceEditedDestId;
        private long _SpeedInvoiceEditedSourceId;
        private Int32 _SpeedInvoiceId;
        private Int32 _CustomerId;
        private CustomerData _theCustomer;
        private IList<SpeedInvoiceEditedDestItemDATA> _theSpeedInvoiceItem;
        private Int32 _SpeedInvoiceVasetehId;
        private SpeedInvoiceVasetehEditedDestDATA _TheSpeedInvoiceVaseteh;
        private Int32 _UserId;
        private UserDATA _theUser;
        private Int32 _StatusId;
        private StatusData _theStatus;
        private DateTime _StartDate;
        private string _StartTime;
        /// <summary>
        /// Stored as decimal, so fractional values are accepted; nothing here restricts it to whole
        /// numbers.
        /// </summary>
        private decimal _DeskNumber;
        private bool _Outer_Order;
        private decimal _FNaghd;
        private decimal _FNesieh;

        /// <summary>
        /// SubTotalPrice, TotalCharge, TotalDiscount and TotalPrice are independent fields; the
        /// class never derives TotalPrice from the others, so setting one does not update another.
        /// </summary>
        private decimal _SubTotalPrice;
        private decimal _TotalCharge;
        private decimal _TotalDiscount;
        private decimal _TotalPrice;
        private string _Description;
        private decimal _TotalProduct;
        private bool _SaveFlag;
        /// <summary>
        /// A char whose default is '\0', so an instance whose type was never set reports that value
        /// rather than any letter.
        /// </summary>
        private char _InvoiceType;
        private Int32 _ShiftId;
        private RestShiftDATA _theShift;
        private Int32 _LocationId;
        private RestInvoiceLocationDATA _theLocation;

        private IList<SpeedInvoiceAdjustmentEditedDestDATA> _theSpeedInvoiceAdjustment;
        /// <summary>
        /// Fcart and Bon each sit beside an id field, but they are stored separately: a non-zero
        /// amount with a zero id, or the reverse, is accepted without complaint.
        /// </summary>
        private decimal _Fcart;
        private Int32 _BankAccountIdForCart;
        private decimal _Bon;
        private Int32 _SarfaslIdForBon;
        private int _FewGuest;
        private bool _Personeli;
        private decimal _GerdShodeh;
        

        public long SpeedInvoiceEditedDestId
        {
            get
            {
                return _SpeedInvoiceEditedDestId;
            }
            set
            {
                _SpeedInvoiceEditedDestId = value;
            }
        }

        public long SpeedInvoiceEditedSourceId
        {
            get
            {
                return _SpeedInvoiceEditedSourceId;
            }
            set
            {
                _SpeedInvoiceEditedSourceId = value;
            }
        }

        public Int32 SpeedInvoiceId
        {
            get
            {
                return _SpeedInvoiceId;
            }
            set
            {
                _SpeedInvoiceId = value;
            }
        }

        public Int32 CustomerId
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
        /// Reading this when no customer is held returns a new CustomerData, so a null test cannot
        /// show whether a customer was attached; CustomerId stays at whatever was set, 0 by
        /// default.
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
            set
            {
                _theCustomer = value;
            }
        }

        /// <summary>
        /// The first read of a null field stores a new empty List, so an item added through the
        /// returned reference stays in this instance. The setter accepts any IList, including null,
        /// which makes the next read create a fresh empty list and drop the old reference.
        /// </summary>
        public IList<SpeedInvoiceEditedDestItemDATA> theSpeedInvoiceItem
        {
            get
            {
                if (_theSpeedInvoiceItem == null)
                {
                    _theSpeedInvoiceItem = new List<SpeedInvoiceEditedDestItemDATA>();
                }
                return _theSpeedInvoiceItem;
            }
            set
            {
                _theSpeedInvoiceItem = value;
            }
        }

        public Int32 SpeedInvoiceVasetehId
        {
            get
            {
                return _SpeedInvoiceVasetehId;
            }
            set
            {
                _SpeedInvoiceVasetehId = value;
            }
        }

        /// <summary>
        /// Same lazy creation as theCustomer; SpeedInvoiceVasetehId is neither read nor written
        /// here.
        /// </summary>
        public SpeedInvoiceVasetehEditedDestDATA TheSpeedInvoiceVaseteh
        {
            get
            {
                if (_TheSpeedInvoiceVaseteh == null)
                {
                    _TheSpeedInvoiceVaseteh = new SpeedInvoiceVasetehEditedDestDATA();
                }
                return _TheSpeedInvoiceVaseteh;
            }
            set
            {
                _TheSpeedInvoiceVaseteh = value;
            }
        }

        public Int32 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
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
            set
            {
                _theUser = value;
            }
        }

        public Int32 StatusId
        {
            get
            {
                return _StatusId;
            }
            set
            {
                _StatusId = value;
            }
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
            set
            {
                _theStatus = value;
            }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue when unset; the time of day lives separately in StartTime
        /// as a string, which this class neither parses nor combines with the date.
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                _StartDate = value;
            }
        }

        public string StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                _StartTime = value;
            }
        }

        /// <summary>
        /// FNaghd and FNesieh are separate amounts; their sum is not checked against TotalPrice or
        /// any other total.
        /// </summary>
        public decimal FNaghd
        {
            get
            {
                return _FNaghd;
            }
            set { _FNaghd = value; }
        }

        public decimal FNesieh
        {
            get
            {
                return _FNesieh;
            }
            set { _FNesieh = value; }
        }




        /// <summary>
        /// No lower bound check; a negative or zero value is kept as given.
        /// </summary>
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
            get
            {
                return _SubTotalPrice;
            }
            set
            {
                _SubTotalPrice = value;
            }
        }

        



        public decimal TotalCharge
        {
            get
            {
                return _TotalCharge;
            }
            set
            {
                _TotalCharge = value;
            }
        }

        public decimal TotalDiscount
        {
            get
            {
                return _TotalDiscount;
            }
            set
            {
                _TotalDiscount = value;
            }
        }

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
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

        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }

        /// <summary>
        /// Defaults to false and is never changed by the class itself.
        /// </summary>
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

        public Int32 ShiftId
        {
            get { return _ShiftId; }
            set { _ShiftId = value; }
        }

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
            set
            {
                _theShift = value;
            }
        }


        /// <summary>
        /// Like theSpeedInvoiceItem: a null field becomes a new empty List on read, so two reads
        /// return the same list while nothing replaces it.
        /// </summary>
        public IList<SpeedInvoiceAdjustmentEditedDestDATA> TheSpeedInvoiceAdjustment
        {
            get
            {
                if (_theSpeedInvoiceAdjustment == null)
                {
                    _theSpeedInvoiceAdjustment = new List<SpeedInvoiceAdjustmentEditedDestDATA>();
                }
                return _theSpeedInvoiceAdjustment;
            }
            set
            {
                _theSpeedInvoiceAdjustment = value;
            }
        }


        public Int32 LocationId
        {
            get
            {
                return _LocationId;
            }
            set { _LocationId = value; }
        }

        /// <summary>
        /// Assigning a location object leaves LocationId unchanged; for example, setting
        /// TheLocation while LocationId is 0 leaves the id at 0.
        /// </summary>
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

        public decimal Fcart
        {
            get { return _Fcart; }
            set { _Fcart = value; }
        }

        public Int32 BankAccountIdForCart
        {
            get { return _BankAccountIdForCart; }
            set { _BankAccountIdForCart = value; }
        }

        public decimal Bon
        {
            get { return _Bon; }
            set { _Bon = value; }
        }

        public Int32 SarfaslIdForBon
        {
            get { return _SarfaslIdForBon; }
            set { _SarfaslIdForBon = value; }
        }

        /// <summary>
        /// Plain int with no check, so 0 and negative values are stored.
        /// </summary>
        public int FewGuest
        {
            get
            {
                return _FewGuest;
            }
            set { _FewGuest = value; }
        }

        public bool Personeli
        {
            get { return _Personeli; }
            set { _Personeli = value; }
        }

        /// <summary>
        /// Stored only as assigned; TotalPrice is not adjusted by it here.
        /// </summary>
        public decimal GerdShodeh
        {
            get { return _GerdShodeh; }
            set { _GerdShodeh = value; }
        }

       




        #endregion

    }
}
