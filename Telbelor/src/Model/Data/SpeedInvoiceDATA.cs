/*
 * Carries one record keyed by SpeedInvoiceId, with its item list, adjustment list and GhabzIdList,
 * its related customer, user, status, shift, location, Vaseteh and mobile objects, and its decimal
 * totals and other amounts. Each related object or list is built empty on first read and kept, so
 * callers can add to theSpeedInvoiceItem or GhabzIdList without creating them first. The matching
 * id fields such as CustomerId, ShiftId and LocationId are stored apart from those objects, and
 * nothing here recomputes the totals from the items.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
	public class SpeedInvoiceDATA
	{
		private int _SpeedInvoiceId;
		private int _CustomerId;
		private CustomerData _theCustomer;
		/// <summary>
		/// Held as an IList, so the setter accepts any implementation; the getter creates a List
		/// only when the field is null.
		/// </summary>
		private IList<SpeedInvoiceItemDATA> _theSpeedInvoiceItem;
		private int _SpeedInvoiceVasetehId;
		private SpeedInvoiceVasetehDATA _TheSpeedInvoiceVaseteh;
		private int _UserId;
		private UserDATA _theUser;
		private int _StatusId;
		private StatusData _theStatus;
		private DateTime _StartDate;
		private string _StartTime;
		/// <summary>
		/// A decimal rather than an int, so a value such as 3.5 is kept without loss.
		/// </summary>
		private decimal _DeskNumber;
		private bool _Outer_Order;
		private decimal _FNaghd;
		private decimal _FNesieh;
		private decimal _SubTotalPrice;
		private decimal _TotalCharge;
		private decimal _TotalDiscount;
		private decimal _TotalPrice;
		private string _Description;
		private decimal _TotalProduct;
		private bool _SaveFlag;
		/// <summary>
		/// A char that stays '\0' until set; no allowed values are enforced here.
		/// </summary>
		private char _InvoiceType;
		private int _ShiftId;
		private RestShiftDATA _theShift;
		private int _LocationId;
		private RestInvoiceLocationDATA _theLocation;
		private IList<SpeedInvoiceAdjustmentDATA> _theSpeedInvoiceAdjustment;
		private byte[] _myTimeStamp;
		private decimal _Fcart;
		private int _BankAccountIdForCart;
		private decimal _Bon;
		private int _SarfaslIdForBon;
		private int _FewGuest;
		private bool _Personeli;
		private IList<long> _GhabzIdList;
		private decimal _GerdShodeh;
		private string _RFID;
		private decimal _SumMaliat;
		private decimal _SumAvarez;
		private decimal _BonBes;
		private int _SpeedInvoiceMobileId;
		private SpeedInvoiceMobileDATA _theSpeedInvoiceMobileDATA;
		private int _SourceSpeedInvoiceIdForBonBes;
		private DateTime _SourceSpeedInvoiceDateForBonBes;
		private string _SourceSpeedInvoiceTimeForBonBes;
		private decimal _SharjRFID;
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
		/// Because of lazy creation, reading theCustomer on a new object returns an empty
		/// CustomerData instead of null, so a null check cannot show whether a customer was
		/// assigned. CustomerId still reads 0 in that case.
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
		public IList<SpeedInvoiceItemDATA> theSpeedInvoiceItem
		{
			// The first read stores a new empty List, so items added through the returned list
			// stay on this object. Assigning null resets it, and the next read creates another
			// empty list.
			get
			{
				if (_theSpeedInvoiceItem == null)
				{
					_theSpeedInvoiceItem = new List<SpeedInvoiceItemDATA>();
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
		public SpeedInvoiceVasetehDATA TheSpeedInvoiceVaseteh
		{
			get
			{
				if (_TheSpeedInvoiceVaseteh == null)
				{
					_TheSpeedInvoiceVaseteh = new SpeedInvoiceVasetehDATA();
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
		/// <summary>
		/// SubTotalPrice, TotalCharge, TotalDiscount and TotalPrice are separate stored values. No
		/// relation such as TotalPrice = SubTotalPrice + TotalCharge - TotalDiscount is computed or
		/// checked here.
		/// </summary>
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

		public IList<SpeedInvoiceAdjustmentDATA> TheSpeedInvoiceAdjustment
		{
			// Same create-on-first-read rule as theSpeedInvoiceItem, written on one line.
			get { if (_theSpeedInvoiceAdjustment == null) { _theSpeedInvoiceAdjustment = new List<SpeedInvoiceAdjustmentDATA>(); } return _theSpeedInvoiceAdjustment; }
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
		/// Stays null until assigned, unlike the lazily created members, and returns the same array
		/// reference it was given.
		/// </summary>
		public byte[] MyTimeStamp
		{
			get { return _myTimeStamp; }
			set { _myTimeStamp = value; }
		}
		public decimal Fcart
		{
			get { return _Fcart; }
			set { _Fcart = value; }
		}
		public int BankAccountIdForCart
		{
			get { return _BankAccountIdForCart; }
			set { _BankAccountIdForCart = value; }
		}
		public decimal Bon
		{
			get { return _Bon; }
			set { _Bon = value; }
		}
		public int SarfaslIdForBon
		{
			get { return _SarfaslIdForBon; }
			set { _SarfaslIdForBon = value; }
		}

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
		/// <summary>
		/// Starts as an empty List&lt;long&gt; on first read, so ids can be added right away;
		/// duplicates are not filtered.
		/// </summary>
		public IList<long> GhabzIdList { get { if (_GhabzIdList == null) { _GhabzIdList = new List<long>(); } return _GhabzIdList; } set { _GhabzIdList = value; } }
		public decimal GerdShodeh
		{
			get { return _GerdShodeh; }
			set { _GerdShodeh = value; }
		}
		public string RFID
		{
			// A null RFID reads as an empty string, which is stored back, so string methods called
			// on RFID do not throw on an unset object.
			get { if (_RFID == null) { _RFID = ""; } return _RFID; }
			set { _RFID = value; }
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
		public decimal BonBes
		{
			get { return _BonBes; }
			set { _BonBes = value; }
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
		/// <summary>
		/// The three SourceSpeedInvoice...ForBonBes values are stored apart from BonBes and from
		/// each other. Nothing here requires them to be set together.
		/// </summary>
		public int SourceSpeedInvoiceIdForBonBes
		{
			get { return _SourceSpeedInvoiceIdForBonBes; }
			set { _SourceSpeedInvoiceIdForBonBes = value; }
		}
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
		/// A decimal kept apart from the RFID string; setting one leaves the other unchanged.
		/// </summary>
		public decimal SharjRFID
		{
			get { return _SharjRFID; }
			set { _SharjRFID = value; }
		}
	}
}
