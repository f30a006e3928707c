/*
 * Holds one invoice received from Android: header numbers and dates, payment amounts, totals and
 * the item list. Each related record is kept twice, as an int id and as an object, and nothing
 * here links the two. Setting CustomerId therefore leaves theCustomer unchanged, and the reverse
 * holds too. Every object and list property is created empty on first read, so reading never gives
 * null but cannot tell an unloaded reference from an empty one. All amounts are plain stored
 * decimals, and none is computed from the items.
 */
using System;
using System.Collections.Generic;
using Telbelor.WinUI.Forms;

namespace Telbelor.Model.Data
{
    public class AndroidInvoiceDATA
    {
        private int _InvoiceId;
        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        private int _VisitorId;
        public int VisitorId
        {
            get { return _VisitorId; }
            set { _VisitorId = value; }
        }

        private int _AndroidInvoiceId;
        public int AndroidInvoiceId
        {
            get { return _AndroidInvoiceId; }
            set { _AndroidInvoiceId = value; }
        }

        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        /// <summary>
        /// Reading theCustomer before it is assigned creates and keeps a new CustomerData, so the
        /// field is never null after that read. A caller that needs to know whether a customer was
        /// loaded must test its fields, not null.
        /// </summary>
        private CustomerData _theCustomer;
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

        private int _SanadId;
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }
        private SanadDATA _theSanad;
        public SanadDATA theSanad
        {
            get
            {
                if (_theSanad == null)
                {
                    _theSanad = new SanadDATA();
                }
                return _theSanad;
            }
            set
            {
                _theSanad = value;
            }
        }

        private int _StatusId;
        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }
        /// <summary>
        /// StatusData object for StatusId, created empty on first read like theCustomer.
        /// </summary>
        private StatusData _theStatus;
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

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        /// <summary>
        /// Same pattern as theCustomer: assigning null resets the field, and the next read builds a
        /// fresh UserDATA.
        /// </summary>
        private UserDATA _theUsers;
        public UserDATA theUsers
        {
            get
            {
                if (_theUsers == null)
                {
                    _theUsers = new UserDATA();
                }
                return _theUsers;
            }
            set
            {
                _theUsers = value;
            }
        }

        /// <summary>
        /// A char field starts as '\0' until it is assigned.
        /// </summary>
        private char _InvoiceType;
        public char InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }

        private int _InvoiceNumber;
        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        private DateTime _InvoiceDate;
        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        /// <summary>
        /// The item list is created on first read. TotalRow, TotalProduct and the price totals are
        /// not updated when items are added here.
        /// </summary>
        private IList<AndroidInvoiceItemDATA> _theAndroidInvoiceItem;
        public IList<AndroidInvoiceItemDATA> TheAndroidInvoiceItem
        {
            get
            {
                if (_theAndroidInvoiceItem == null)
                {
                    _theAndroidInvoiceItem = new List<AndroidInvoiceItemDATA>();
                }
                return _theAndroidInvoiceItem;
            }
            set
            {
                _theAndroidInvoiceItem = value;
            }
        }

        private decimal _FNaghd;
        public decimal FNaghd
        {
            get { return _FNaghd; }
            set { _FNaghd = value; }
        }

        private decimal _FCart;
        public decimal FCart
        {
            get { return _FCart; }
            set { _FCart = value; }
        }

        private decimal _FCheck;
        public decimal FCheck
        {
            get { return _FCheck; }
            set { _FCheck = value; }
        }

        /// <summary>
        /// Check records kept beside the FCheck amount. The list and the amount are set
        /// independently, so FCheck is not derived from this list.
        /// </summary>
        IList<CheckDATA> _theFCheck;
        public IList<CheckDATA> theFCheck
        {
            get
            {
                if (_theFCheck == null)
                {
                    _theFCheck = new List<CheckDATA>();
                }
                return _theFCheck;
            }
            set
            {
                _theFCheck = value;
            }
        }

        private decimal _FNesieh;
        public decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }

        /// <summary>
        /// SubTotalPrice, TotalDiscount, TotalCharge and TotalPrice are stored exactly as assigned;
        /// no property derives one from another.
        /// </summary>
        private decimal _SubTotalPrice;
        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        private decimal _TotalDiscount;
        public decimal TotalDiscount
        {
            get { return _TotalDiscount; }
            set { _TotalDiscount = value; }
        }

        private decimal _TotalCharge;
        public decimal TotalCharge
        {
            get { return _TotalCharge; }
            set { _TotalCharge = value; }
        }

        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private decimal _TotalProduct;
        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// DateTime cannot be null, so an unset TasviehDate reads as DateTime.MinValue.
        /// HasTasviehDate is a separate bool that this class never sets from it.
        /// </summary>
        private DateTime _TasviehDate;
        public DateTime TasviehDate
        {
            get { return _TasviehDate; }
            set { _TasviehDate = value; }
        }

        private string _EndComment;
        public string EndComment
        {
            get { return _EndComment; }
            set { _EndComment = value; }
        }

        private string _TimeUser;
        public string TimeUser
        {
            get { return _TimeUser; }
            set { _TimeUser = value; }
        }

        private bool _HasTasviehDate;
        public bool HasTasviehDate
        {
            get { return _HasTasviehDate; }
            set { _HasTasviehDate = value; }
        }

        private int _CaschId;
        public int CaschId
        {
            get { return _CaschId; }
            set { _CaschId = value; }
        }
        /// <summary>
        /// theCasch holds a SarfaslDATA for CaschId and follows the same create-on-first-read rule.
        /// </summary>
        private SarfaslDATA _theCasch;
        public SarfaslDATA theCasch
        {
            get
            {
                if (_theCasch == null)
                {
                    _theCasch = new SarfaslDATA();
                }
                return _theCasch;
            }
            set
            {
                _theCasch = value;
            }
        }

        private int _BankAccountIdForCart;
        public int BankAccountIdForCart
        {
            get { return _BankAccountIdForCart; }
            set { _BankAccountIdForCart = value; }
        }

        /// <summary>
        /// Bank account object paired with BankAccountIdForCart, created empty on first read like
        /// the others.
        /// </summary>
        private BankAccountsDATA _theBankAccountForCart;
        public BankAccountsDATA TheBankAccountForCart
        {
            get
            {
                if (_theBankAccountForCart == null)
                {
                    _theBankAccountForCart = new BankAccountsDATA();
                }
                return _theBankAccountForCart;
            }
            set
            {
                _theBankAccountForCart = value;
            }
        }

        /// <summary>
        /// SumMaliat and SumAvarez are stored values; this class does not sum them from the items.
        /// </summary>
        private decimal _SumMaliat;
        public decimal SumMaliat
        {
            get { return _SumMaliat; }
            set { _SumMaliat = value; }
        }

        private decimal _SumAvarez;
        public decimal SumAvarez
        {
            get { return _SumAvarez; }
            set { _SumAvarez = value; }
        }

        /// <summary>
        /// TotalRow is an independent int and is not kept equal to TheAndroidInvoiceItem.Count.
        /// </summary>
        private int _TotalRow;
        public int TotalRow
        {
            get { return _TotalRow; }
            set { _TotalRow = value; }
        }

        /// <summary>
        /// Raw bytes kept as given; every read returns the same array.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }   
}
