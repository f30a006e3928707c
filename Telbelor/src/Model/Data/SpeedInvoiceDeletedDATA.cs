/*
 * Holds a deleted speed-invoice record. It keeps its own long id, the int id of the invoice it
 * came from, customer, user, status, shift, location and Vaseteh links, its item and adjustment
 * lists, payment and total amounts, and who deleted it and when. Every linked object and both
 * lists are created empty on first read, so none of those getters returns null. Id fields and
 * linked objects are set independently: nothing here copies an id into its object or back, and no
 * total is computed from the items.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class SpeedInvoiceDeletedDATA
    {
        /// <summary>
        /// The record's own key is long while SpeedInvoiceId is int; they are separate fields with
        /// different ranges.
        /// </summary>
        private long _SpeedInvoiceDeletedId;
        public long SpeedInvoiceDeletedId
        {
            get { return _SpeedInvoiceDeletedId; }
            set { _SpeedInvoiceDeletedId = value; }
        }

        private int _SpeedInvoiceId;
        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }

        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        /// <summary>
        /// The first read on a fresh object stores and returns an empty CustomerData, so test
        /// CustomerId, not null, to see whether a customer is set. Assigning null only causes a new
        /// empty object on the next read.
        /// </summary>
        CustomerData _theCustomer;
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
        /// Created as an empty List on first read so callers can add to it at once; an assigned
        /// list is kept by reference, not copied.
        /// </summary>
        private IList<SpeedInvoiceDeletedItemDATA> _theSpeedInvoiceItem;
        public IList<SpeedInvoiceDeletedItemDATA> theSpeedInvoiceItem
        {
            get
            {
                if (_theSpeedInvoiceItem == null)
                {
                    _theSpeedInvoiceItem = new List<SpeedInvoiceDeletedItemDATA>();
                }
                return _theSpeedInvoiceItem;
            }
            set { _theSpeedInvoiceItem = value; }
        }

        private int _SpeedInvoiceVasetehId;
        public int SpeedInvoiceVasetehId
        {
            get { return _SpeedInvoiceVasetehId; }
            set { _SpeedInvoiceVasetehId = value; }
        }

        /// <summary>
        /// Uses SpeedInvoiceDeletedVasetehDATA rather than CustomerData, and like the other links
        /// it is built empty when first read.
        /// </summary>
        private SpeedInvoiceDeletedVasetehDATA _TheSpeedInvoiceVaseteh;
        public SpeedInvoiceDeletedVasetehDATA TheSpeedInvoiceVaseteh
        {
            get
            {
                if (_TheSpeedInvoiceVaseteh == null)
                {
                    _TheSpeedInvoiceVaseteh = new SpeedInvoiceDeletedVasetehDATA();
                }
                return _TheSpeedInvoiceVaseteh;
            }
            set { _TheSpeedInvoiceVaseteh = value; }
        }

        /// <summary>
        /// UserId with theUser and DelByUser with TheDelByUser are separate pairs; setting one pair
        /// leaves the other unchanged.
        /// </summary>
        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        UserDATA _theUser;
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

        private int _StatusId;
        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        StatusData _theStatus;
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

        private DateTime _StartDate;
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        /// <summary>
        /// StartTime is free text kept apart from StartDate; nothing checks its format or that it
        /// matches the date.
        /// </summary>
        private string _StartTime;
        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        /// <summary>
        /// DeskNumber is decimal, not int, so fractional values are accepted as they are.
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
        /// FNaghd, FNesieh and Fcart are independent amounts; this class does not check that they
        /// add up to TotalPrice or any other total.
        /// </summary>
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
        /// These are stored totals only. Editing theSpeedInvoiceItem or TheSpeedInvoiceAdjustment
        /// does not update SubTotalPrice, TotalCharge, TotalDiscount, TotalPrice or TotalProduct.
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

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private decimal _TotalProduct;
        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }

        private bool _SaveFlag;
        public bool SaveFlag
        {
            get { return _SaveFlag; }
            set { _SaveFlag = value; }
        }

        /// <summary>
        /// An unassigned char defaults to '\0'; no set of allowed values is enforced here.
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
        /// Follows the same create-on-read pattern as the other links, returning an empty
        /// RestShiftDATA when none was assigned; ShiftId is not synchronized with it.
        /// </summary>
        private RestShiftDATA _theShift;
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
        /// A lazily created empty list, kept by reference like theSpeedInvoiceItem.
        /// </summary>
        private IList<SpeedInvoiceDeletedAdjustmentDATA> _theSpeedInvoiceAdjustment;
        public IList<SpeedInvoiceDeletedAdjustmentDATA> TheSpeedInvoiceAdjustment
        {
            get
            {
                if (_theSpeedInvoiceAdjustment == null)
                {
                    _theSpeedInvoiceAdjustment = new List<SpeedInvoiceDeletedAdjustmentDATA>();
                }
                return _theSpeedInvoiceAdjustment;
            }
            set { _theSpeedInvoiceAdjustment = value; }
        }

        private int _LocationId;
        public int LocationId
        {
            get { return _LocationId; }
            set { _LocationId = value; }
        }

        /// <summary>
        /// Reading this on a new object yields an empty RestInvoiceLocationDATA. Its FewButton then
        /// reports 1, not 0, because that class turns a stored 0 into 1.
        /// </summary>
        RestInvoiceLocationDATA _theLocation;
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

        private decimal _Fcart;
        public decimal Fcart
        {
            get { return _Fcart; }
            set { _Fcart = value; }
        }

        /// <summary>
        /// Holds only an account id beside Fcart; nothing here ties the two together or checks that
        /// one is set when the other is.
        /// </summary>
        private int _BankAccountIdForCart;
        public int BankAccountIdForCart
        {
            get { return _BankAccountIdForCart; }
            set { _BankAccountIdForCart = value; }
        }
        /// <summary>
        /// FewGuest is an int with no lower bound, so 0 or negative values are stored as given.
        /// </summary>
        private int _FewGuest;
        public int FewGuest
        {
            get { return _FewGuest; }
            set { _FewGuest = value; }
        }

        bool _Personeli;
        public bool Personeli
        {
            get { return _Personeli; }
            set { _Personeli = value; }
        }

        private decimal _GerdShodeh;
        public decimal GerdShodeh
        {
            get { return _GerdShodeh; }
            set { _GerdShodeh = value; }
        }

        /// <summary>
        /// DeletedDate and DeletedTime are set by callers; nothing here fills them automatically.
        /// </summary>
        DateTime _DeletedDate;
        public DateTime DeletedDate
        {
            get { return _DeletedDate; }
            set { _DeletedDate = value; }
        }

        string _DeletedTime;
        public string DeletedTime
        {
            get { return _DeletedTime; }
            set { _DeletedTime = value; }
        }

        private int _DelByUser;
        public int DelByUser
        {
            get { return _DelByUser; }
            set { _DelByUser = value; }
        }

        /// <summary>
        /// Same create-on-read rule as theUser, so reading TheDelByUser on an unfilled record gives
        /// a blank UserDATA, not null.
        /// </summary>
        UserDATA _theDelByUser;
        public UserDATA TheDelByUser
        {
            get
            {
                if (_theDelByUser == null)
                {
                    _theDelByUser = new UserDATA();
                }
                return _theDelByUser;
            }
            set { _theDelByUser = value; }
        }
    }
}
