/*
 * Carries one edited invoice source with its linked objects: customer, item list, Vaseteh record,
 * user, status, shift, location and adjustment list, plus dates, payment amounts, totals and
 * flags. Every object or list property creates and stores an empty instance when read while null,
 * so callers can add to theSpeedInvoiceItem or TheSpeedInvoiceAdjustment without first assigning a
 * list. The integer ids and their matching objects are separate fields and are never synchronized
 * here, so code that saves or loads this type must set both sides.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class SpeedInvoiceEditedSourceDATA
    {
        #region [- Properties -]

        private Int64 _SpeedInvoiceEditedSourceId;
        public Int64 SpeedInvoiceEditedSourceId
        {
            get { return _SpeedInvoiceEditedSourceId; }
            set { _SpeedInvoiceEditedSourceId = value; }
        }

        private Int32 _SpeedInvoiceId;
        public Int32 SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }

        private Int32 _CustomerId;
        public Int32 CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        /// <summary>
        /// The first read of a null _theCustomer stores a new CustomerData, so the getter never
        /// returns null. Assigning null just causes a fresh empty instance on the next read.
        /// </summary>
        private CustomerData _theCustomer;
        public CustomerData theCustomer
        {
            get { if (_theCustomer == null) { _theCustomer = new CustomerData(); } return _theCustomer; }
            set { _theCustomer = value; }
        }

        /// <summary>
        /// Reading theSpeedInvoiceItem on a new object creates an empty List and keeps it, so an
        /// item added on one read is present on the next. Assigning a list stores that same list by
        /// reference, so later changes by the caller show up here.
        /// </summary>
        private IList<SpeedInvoiceEditedSourceItemDATA> _theSpeedInvoiceItem;
        public IList<SpeedInvoiceEditedSourceItemDATA> theSpeedInvoiceItem
        {
            get { if (_theSpeedInvoiceItem == null) { _theSpeedInvoiceItem = new List<SpeedInvoiceEditedSourceItemDATA>(); } return _theSpeedInvoiceItem; }
            set { _theSpeedInvoiceItem = value; }
        }

        private Int32 _SpeedInvoiceVasetehId;
        public Int32 SpeedInvoiceVasetehId
        {
            get { return _SpeedInvoiceVasetehId; }
            set { _SpeedInvoiceVasetehId = value; }
        }

        /// <summary>
        /// TheSpeedInvoiceVaseteh is created empty on first null read, just like the customer, and
        /// it is not loaded from SpeedInvoiceVasetehId.
        /// </summary>
        private SpeedInvoiceVasetehEditedSourceDATA _TheSpeedInvoiceVaseteh;
        public SpeedInvoiceVasetehEditedSourceDATA TheSpeedInvoiceVaseteh
        {
            get { if (_TheSpeedInvoiceVaseteh == null) { _TheSpeedInvoiceVaseteh = new SpeedInvoiceVasetehEditedSourceDATA(); } return _TheSpeedInvoiceVaseteh; }
            set { _TheSpeedInvoiceVaseteh = value; }
        }

        private Int32 _UserId;
        public Int32 UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// The field is typed Data.UserDATA and filled with a new UserDATA on first null read,
        /// independent of UserId.
        /// </summary>
        private Data.UserDATA _theUser;
        public Data.UserDATA theUser
        {
            get { if (_theUser == null) { _theUser = new UserDATA(); } return _theUser; }
            set { _theUser = value; }
        }

        private Int32 _StatusId;
        public Int32 StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        /// <summary>
        /// theStatus is created empty on first null read and does not follow StatusId.
        /// </summary>
        private StatusData _theStatus;
        public StatusData theStatus
        {
            get { if (_theStatus == null) { _theStatus = new StatusData(); } return _theStatus; }
            set { _theStatus = value; }
        }

        private DateTime _StartDate;
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        private String _StartTime;
        public String StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        private decimal _FNaghd;
        public decimal FNaghd
        {
            get { return _FNaghd; }
            set { _FNaghd = value; }
        }

        private decimal _FNesieh;
        public decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }

        /// <summary>
        /// DeskNumber is decimal here, unlike the String of the same name in
        /// SpeedInvoiceEditedSourceDTO, so a value of 12 needs converting to "12" when copied
        /// across.
        /// </summary>
        private decimal _DeskNumber;
        public decimal DeskNumber
        {
            get { return _DeskNumber; }
            set { _DeskNumber = value; }
        }

        private bool _Outer_Order;
        public bool Outer_Order
        {
            get { return _Outer_Order; }
            set { _Outer_Order = value; }
        }

        /// <summary>
        /// SubTotalPrice, TotalCharge, TotalDiscount and TotalPrice are four stored values with no
        /// formula linking them. Setting SubTotalPrice 100, TotalCharge 10 and TotalDiscount 5
        /// leaves TotalPrice at whatever was assigned, not 105, unless the caller computes it.
        /// </summary>
        private decimal _SubTotalPrice;
        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        private decimal _TotalCharge;
        public decimal TotalCharge
        {
            get { return _TotalCharge; }
            set { _TotalCharge = value; }
        }

        private decimal _TotalDiscount;
        public decimal TotalDiscount
        {
            get { return _TotalDiscount; }
            set { _TotalDiscount = value; }
        }

        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private String _Description;
        public String Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// TotalProduct is also stored directly and is not counted from theSpeedInvoiceItem.
        /// </summary>
        private decimal _TotalProduct;
        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }

        /// <summary>
        /// SaveFlag defaults to false and is only a value carried with the object; nothing in this
        /// class reads it.
        /// </summary>
        private Boolean _SaveFlag;
        public Boolean SaveFlag
        {
            get { return _SaveFlag; }
            set { _SaveFlag = value; }
        }

        /// <summary>
        /// InvoiceType is a char, so an unset value is '\0'.
        /// </summary>
        private char _InvoiceType;
        public char InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }

        private int _ShiftId;
        public int ShiftId
        {
            get { return _ShiftId; }
            set { _ShiftId = value; }
        }

        /// <summary>
        /// TheShift is created empty on first null read and is not loaded from ShiftId.
        /// </summary>
        private RestShiftDATA _theShift;
        public RestShiftDATA TheShift
        {
            get { if (_theShift == null) { _theShift = new RestShiftDATA(); } return _theShift; }
            set { _theShift = value; }
        }

        private Int32 _LocationId;
        public Int32 LocationId
        {
            get { return _LocationId; }
            set { _LocationId = value; }
        }

        /// <summary>
        /// TheLocation is created empty on first null read and is not loaded from LocationId.
        /// </summary>
        private RestInvoiceLocationDATA _theLocation;
        public RestInvoiceLocationDATA TheLocation
        {
            get { if (_theLocation == null) { _theLocation = new RestInvoiceLocationDATA(); } return _theLocation; }
            set { _theLocation = value; }
        }

        /// <summary>
        /// Reading TheSpeedInvoiceAdjustment while null stores a new empty list, so it can be
        /// filled without assigning one first.
        /// </summary>
        private IList<SpeedInvoiceAdjustmentEditedSourceDATA> _theSpeedInvoiceAdjustment;
        public IList<SpeedInvoiceAdjustmentEditedSourceDATA> TheSpeedInvoiceAdjustment
        {
            get { if (_theSpeedInvoiceAdjustment == null) { _theSpeedInvoiceAdjustment = new List<SpeedInvoiceAdjustmentEditedSourceDATA>(); } return _theSpeedInvoiceAdjustment; }
            set { _theSpeedInvoiceAdjustment = value; }
        }

        /// <summary>
        /// Fcart sits beside FNaghd and FNesieh; none of the three is checked against TotalPrice.
        /// </summary>
        private decimal _Fcart;
        public decimal Fcart
        {
            get { return _Fcart; }
            set { _Fcart = value; }
        }

        /// <summary>
        /// BankAccountIdForCart is a bare id with no matching object property, and it defaults to 0
        /// when not set.
        /// </summary>
        private Int32 _BankAccountIdForCart;
        public Int32 BankAccountIdForCart
        {
            get { return _BankAccountIdForCart; }
            set { _BankAccountIdForCart = value; }
        }

        /// <summary>
        /// FewGuest is Int32 here but a String in SpeedInvoiceEditedSourceDTO, so 4 here becomes
        /// "4" there.
        /// </summary>
        private Int32 _FewGuest;
        public Int32 FewGuest
        {
            get { return _FewGuest; }
            set { _FewGuest = value; }
        }

        private bool _Personeli;
        public bool Personeli
        {
            get { return _Personeli; }
            set { _Personeli = value; }
        }

        /// <summary>
        /// GerdShodeh is a stored decimal and is not derived from TotalPrice or any other amount in
        /// this class.
        /// </summary>
        private decimal _GerdShodeh;
        public decimal GerdShodeh
        {
            get { return _GerdShodeh; }
            set { _GerdShodeh = value; }
        }
        #endregion
    }
}
