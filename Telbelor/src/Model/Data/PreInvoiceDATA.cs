/*
 * Models a pre-invoice with its header ids, linked customer, record, status and user objects, a
 * list of line items, and a set of decimal totals and discount figures. Every linked object and
 * the item list are created on first read, so those getters never return null, while the stored
 * totals are plain values that this class never derives from the items. Integer id fields sit
 * beside their objects without being kept in step: assigning CustomerId leaves theCustomer
 * untouched and the reverse also holds, so code that loads or saves one must set both.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class PreInvoiceDATA
    {
        private int _PreInvoiceId;
        public int PreInvoiceId
        {
            get { return _PreInvoiceId; }
            set { _PreInvoiceId = value; }
        }

        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        /// <summary>
        /// Lazily created: the first read on a fresh instance stores and returns an empty
        /// CustomerData, so a non-null result does not mean a customer was loaded; check CustomerId
        /// instead. Assigning null just makes the next read create another empty object.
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

        private int _SanadId;
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        /// <summary>
        /// Same create-on-read rule as theCustomer; reading theSanad on an unfilled pre-invoice
        /// yields a blank SanadDATA, not null.
        /// </summary>
        SanadDATA _theSanad;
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
            set { _theSanad = value; }
        }

        private int _StatusId;
        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        /// <summary>
        /// Also created on read; nothing in this class compares the status object with StatusId.
        /// </summary>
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

        /// <summary>
        /// A char defaults to '\0' when never assigned; this class places no limit on which
        /// characters are allowed.
        /// </summary>
        private char _PreInvoiceType;
        public char PreInvoiceType
        {
            get { return _PreInvoiceType; }
            set { _PreInvoiceType = value; }
        }

        private int _PreInvoiceNumber;
        public int PreInvoiceNumber
        {
            get { return _PreInvoiceNumber; }
            set { _PreInvoiceNumber = value; }
        }

        private DateTime _PreInvoiceDate;
        public DateTime PreInvoiceDate
        {
            get { return _PreInvoiceDate; }
            set { _PreInvoiceDate = value; }
        }

        /// <summary>
        /// Reading ThePreInvoiceItem on a new object creates and keeps an empty List, so callers
        /// can add items directly without a null check. An assigned IList is stored by reference,
        /// so later changes made through either reference are shared.
        /// </summary>
        private IList<PreInvoiceItemDATA> _thePreInvoiceItem;
        public IList<PreInvoiceItemDATA> ThePreInvoiceItem
        {
            get
            {
                if (_thePreInvoiceItem == null)
                {
                    _thePreInvoiceItem = new List<PreInvoiceItemDATA>();
                }
                return _thePreInvoiceItem;
            }
            set { _thePreInvoiceItem = value; }
        }

        /// <summary>
        /// These totals are stored values only. Nothing here recomputes them when ThePreInvoiceItem
        /// changes, so whoever edits items must also update SubTotalPrice, TotalDiscount,
        /// TotalCharge, TotalPrice and TotalProduct.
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

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _TimeUser;
        public string TimeUser
        {
            get { return _TimeUser; }
            set { _TimeUser = value; }
        }

        private int _VasetehId;
        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }

        private decimal _VasetehPorsant;
        public decimal VasetehPorsant
        {
            get { return _VasetehPorsant; }
            set { _VasetehPorsant = value; }
        }

        /// <summary>
        /// Typed as CustomerData like theCustomer but kept in its own field, paired with VasetehId;
        /// it too is built empty on first read.
        /// </summary>
        CustomerData _thePreInvoiceVaseteh;
        public CustomerData ThePreInvoiceVaseteh
        {
            get
            {
                if (_thePreInvoiceVaseteh == null)
                {
                    _thePreInvoiceVaseteh = new CustomerData();
                }
                return _thePreInvoiceVaseteh;
            }
            set { _thePreInvoiceVaseteh = value; }
        }


        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        private decimal _TotalVazn;
        public decimal TotalVazn
        {
            get { return _TotalVazn; }
            set { _TotalVazn = value; }
        }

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
        /// CustomerDiscount and CustomerDiscountPercent are independent fields, as are
        /// DiscountHajmi and DiscountHajmiPercent below. Setting a percent does not change the
        /// matching amount or any total.
        /// </summary>
        decimal _CustomerDiscount;
        public decimal CustomerDiscount
        {
            get { return _CustomerDiscount; }
            set { _CustomerDiscount = value; }
        }

        private decimal _DiscountHajmiPercent;
        public decimal DiscountHajmiPercent
        {
            get { return _DiscountHajmiPercent; }
            set { _DiscountHajmiPercent = value; }
        }

        decimal _DiscountHajmi;
        public decimal DiscountHajmi
        {
            get { return _DiscountHajmi; }
            set { _DiscountHajmi = value; }
        }

        decimal _DiscountNaghdi;
        public decimal DiscountNaghdi
        {
            get { return _DiscountNaghdi; }
            set { _DiscountNaghdi = value; }
        }

        decimal _CustomerDiscountPercent;
        public decimal CustomerDiscountPercent
        {
            get { return _CustomerDiscountPercent; }
            set { _CustomerDiscountPercent = value; }
        }

    }
}
