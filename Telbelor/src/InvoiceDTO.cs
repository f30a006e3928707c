/*
 * Holds one invoice record as a mutable bag of values. Each public property reads and writes its
 * own private field with no checks, conversion or side effects, so whatever a caller assigns comes
 * back unchanged. No property is derived from another, and with only the implicit parameterless
 * constructor every field starts at its type default until set.
 */
using System;

namespace Telbelor
{
    /// <summary>
    /// Nothing here ties fields together, so callers must keep related values consistent
    /// themselves, for example a CustomerId and the FullName shown beside it.
    /// </summary>
    public class InvoiceDTO
    {
        /// <summary>
        /// Numeric fields default to 0, so a 0 id cannot be told apart from an id that was never
        /// assigned.
        /// </summary>
        private int _InvoiceId;
        private int _CustomerId;
        private int _StatusId;
        private int _SanadId;
        private int _UserId;
        /// <summary>
        /// String fields default to null rather than an empty string, so readers should allow for
        /// that.
        /// </summary>
        private string _InvoiceType;
        private int _InvoiceNumber;
        /// <summary>
        /// An unset date stays at DateTime.MinValue.
        /// </summary>
        private DateTime _InvoiceDate;
        private string _TimeUser;
        /// <summary>
        /// Both totals are plain stored values; TotalPrice is not computed from TotalProduct or
        /// from any other field.
        /// </summary>
        private decimal _TotalProduct;
        private decimal _TotalPrice;
        private string _FullName;
        /// <summary>
        /// Kept as text while SanadId is an int; the two are separate fields, and setting one does
        /// not update the other.
        /// </summary>
        private string _SanadNumber;
        private string _UserName;
        private string _Description;
        private string _ExtraComment;
        private string _ExpenseCenterName;

        /// <summary>
        /// InvoiceId and InvoiceNumber are independent ints, and assigning one leaves the other as
        /// it was.
        /// </summary>
        public int InvoiceId
        {
            get
            {
                return _InvoiceId;
            }

            set
            {
                _InvoiceId = value;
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

        public int StatusId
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

        public int SanadId
        {
            get
            {
                return _SanadId;
            }

            set
            {
                _SanadId = value;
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
                _UserId = value;
            }
        }

        public string InvoiceType
        {
            get
            {
                return _InvoiceType;
            }

            set
            {
                _InvoiceType = value;
            }
        }

        public int InvoiceNumber
        {
            get
            {
                return _InvoiceNumber;
            }

            set
            {
                _InvoiceNumber = value;
            }
        }

        /// <summary>
        /// The setter keeps the DateTime exactly as given, including its Kind, with no time-zone
        /// conversion.
        /// </summary>
        public DateTime InvoiceDate
        {
            get
            {
                return _InvoiceDate;
            }

            set
            {
                _InvoiceDate = value;
            }
        }

        /// <summary>
        /// Stored as free text next to InvoiceDate; no parsing or check links the two.
        /// </summary>
        public string TimeUser
        {
            get
            {
                return _TimeUser;
            }

            set
            {
                _TimeUser = value;
            }
        }

        public decimal TotalProduct
        {
            get
            {
                return _TotalProduct;
            }

            set
            {
                _TotalProduct = value;
            }
        }

        public decimal TotalPrice
        {
            get
            {
                return _TotalPrice;
            }

            set
            {
                _TotalPrice = value;
            }
        }

        public string FullName
        {
            get
            {
                return _FullName;
            }

            set
            {
                _FullName = value;
            }
        }

        public string SanadNumber
        {
            get
            {
                return _SanadNumber;
            }

            set
            {
                _SanadNumber = value;
            }
        }

        /// <summary>
        /// UserName is not looked up from UserId, so the caller must set both.
        /// </summary>
        public string UserName
        {
            get
            {
                return _UserName;
            }

            set
            {
                _UserName = value;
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

        public string ExtraComment
        {
            get
            {
                return _ExtraComment;
            }

            set
            {
                _ExtraComment = value;
            }
        }

        /// <summary>
        /// Like every other setter here, this one accepts null or any string without validation.
        /// </summary>
        public string ExpenseCenterName
        {
            get
            {
                return _ExpenseCenterName;
            }

            set
            {
                _ExpenseCenterName = value;
            }
        }
    }
}
