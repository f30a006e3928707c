/*
 * Defines four data carriers with no logic: InvoiceTahvilItemDTO, one item line with its invoice
 * number, date, name, product group and code details, a FewTahvil value and a description;
 * InvoiceListDTO, a summary row of one invoice with several ids, type, number, date, time, decimal
 * totals, four F-prefixed amounts (FNaghd, Fcart, FCheck, FNesieh), a GerdShodeh value, sanad
 * number and extra text; HavalehCommentDTO, an id and a comment; and FindSanadForMergeDTO, a sanad
 * row with two numbers, a date, a type, an invoice id and a selection flag. The classes never
 * reference one another; ids link them only by value.
 */
using System;
using System.Data.SqlClient;
using Telbelor.Model.DTO;
using System.Windows.Forms;

namespace Telbelor.Model.DTO
{
    #region #InvoiceTahvilItemDTO
    /// <summary>
    /// Each item row carries both InvoiceTahvilId and its own InvoiceTahvilItemId, so several rows
    /// can share one InvoiceTahvilId while each keeps a distinct item id; the class itself does not
    /// enforce uniqueness.
    /// </summary>
    public class InvoiceTahvilItemDTO
    {
        #region #DataMembers

        private int _InvoiceTahvilId;
        public int InvoiceTahvilId
        {
            get { return _InvoiceTahvilId; }
            set { _InvoiceTahvilId = value; }
        }

        private int _InvoiceTahvilItemId;
        public int InvoiceTahvilItemId
        {
            get { return _InvoiceTahvilItemId; }
            set { _InvoiceTahvilItemId = value; }
        }

        private string _FullName;
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        /// <summary>
        /// InvoiceNumber is an int here, whereas SanadNumber in InvoiceListDTO is a string; an
        /// unset InvoiceNumber reads zero.
        /// </summary>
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

        private string _ProductMainGroupName;
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        private string _ProductSubGroupName;
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// FewTahvil is a decimal, so fractional values are allowed; it defaults to zero.
        /// </summary>
        private decimal _FewTahvil;
        public decimal FewTahvil
        {
           get { return _FewTahvil; }
           set { _FewTahvil = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        #endregion
    }
    #endregion


    #region #InvoiceListDTO
    /// <summary>
    /// InvoiceListDTO holds both integer ids (CustomerId, StatusId, SanadId, UserId,
    /// DriverInvoiceId) and display text such as FullName, UserName and SanadNumber; setting an id
    /// never updates the matching text or the reverse.
    /// </summary>
    public class InvoiceListDTO
    {
        #region #DataMembers
        private int _InvoiceId;
        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        private int _StatusId;
        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        private int _SanadId;
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// InvoiceType is a free string; no set of allowed values is checked.
        /// </summary>
        private string _InvoiceType;
        public string InvoiceType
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
        /// TimeUser is a string kept apart from InvoiceDate, so the date and the time of an invoice
        /// live in two members.
        /// </summary>
        private string _TimeUser;
        public string TimeUser
        {
            get { return _TimeUser; }
            set { _TimeUser = value; }
        }

        private string _FullName;
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        /// <summary>
        /// The decimal totals are independent: setting SubTotalPrice, TotalDiscount, TotalCharge,
        /// SumMaliat or SumAvarez never recomputes TotalPrice, so any relation between them must be
        /// kept by whoever fills the object. For example, assigning SubTotalPrice 100 and
        /// TotalDiscount 10 leaves TotalPrice at 0 until it is set itself.
        /// </summary>
        private decimal _TotalProduct;
        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }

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

        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        /// <summary>
        /// The four F-prefixed amounts are stored separately and are not summed or compared with
        /// TotalPrice here.
        /// </summary>
        private decimal _FNaghd;
        public decimal FNaghd
        {
            get { return _FNaghd; }
            set { _FNaghd = value; }
        }

        private decimal _Fcart;
        public decimal Fcart
        {
            get { return _Fcart; }
            set { _Fcart = value; }
        }

        private decimal _FCheck;
        public decimal FCheck
        {
            get { return _FCheck; }
            set { _FCheck = value; }
        }

        private decimal _FNesieh;
        public decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }

        /// <summary>
        /// GerdShodeh is another independent decimal, defaulting to zero like every decimal member
        /// of this class.
        /// </summary>
        private decimal _GerdShodeh;
        public decimal GerdShodeh
        {
            get { return _GerdShodeh; }
            set { _GerdShodeh = value; }
        }

        /// <summary>
        /// SanadNumber is a string while SanadId is an int; the two are assigned separately and
        /// nothing keeps them consistent.
        /// </summary>
        private string _SanadNumber;
        public string SanadNumber
        {
            get { return _SanadNumber; }
            set { _SanadNumber = value; }
        }

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _ExtraComment;
        public string ExtraComment
        {
            get { return _ExtraComment; }
            set { _ExtraComment = value; }
        }

        private string _ExpenseCenterName;
        public string ExpenseCenterName
        {
            get { return _ExpenseCenterName; }
            set { _ExpenseCenterName = value; }
        }

        /// <summary>
        /// DriverInvoiceId reads zero when unset, which cannot be told apart from an explicit zero.
        /// </summary>
        private int _DriverInvoiceId;
        public int DriverInvoiceId
        {
            get { return _DriverInvoiceId; }
            set { _DriverInvoiceId = value; }
        }

        #endregion
    }
    #endregion

    #region #HavalehCommentDTO
    /// <summary>
    /// HavalehCommentDTO pairs an integer id with one comment string; the text is null until set.
    /// </summary>
    public class HavalehCommentDTO
    {
        #region #DataMembers
        private int _HavalehCommentId;
        public int HavalehCommentId
        {
            get { return _HavalehCommentId; }
            set { _HavalehCommentId = value; }
        }

        private string _HavalehComment;
        public string HavalehComment
        {
            get { return _HavalehComment; }
            set { _HavalehComment = value; }
        }

        #endregion
    }
    #endregion

    #region #FindSanadForMergeDTO
    /// <summary>
    /// FindSanadForMergeDTO carries two separate int numbers, SanadNumber1 and SanadNumber2,
    /// besides SanadId; nothing here relates them to each other.
    /// </summary>
    public class FindSanadForMergeDTO
    {
        #region Data Member
        private int _SanadId;
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        private int _SanadNumber1;
        public int SanadNumber1
        {
            get { return _SanadNumber1; }
            set { _SanadNumber1 = value; }
        }

        private int _SanadNumber2;
        public int SanadNumber2
        {
            get { return _SanadNumber2; }
            set { _SanadNumber2 = value; }
        }

        private DateTime _SanadDate;
        public DateTime SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }

        private string _SanadType;
        public string SanadType
        {
            get { return _SanadType; }
            set { _SanadType = value; }
        }

        /// <summary>
        /// InvoiceId ties the row to an invoice by value only and reads zero when unset.
        /// </summary>
        private int _InvoiceId;
        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        /// <summary>
        /// IsSelect starts false and is a plain mutable flag for marking rows.
        /// </summary>
        private bool _IsSelect;
        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
        #endregion
    }
    #endregion
}
