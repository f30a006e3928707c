/*
 * Holds a read-only style view of one edited invoice source: ids, location and desk, customer,
 * start date and time, price totals, three payment amounts, bank account name, user, status name,
 * guest count text and an outer-order flag. Related records appear here as display strings, such
 * as LocationName, UserName and StatusName, rather than as objects or ids. So this type carries
 * results for showing, while SpeedInvoiceEditedSourceDATA in this document carries the linked
 * objects.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SpeedInvoiceEditedSourceDTO
    {
        #region [- Properties -]

        /// <summary>
        /// The edited-source id is Int64 while SpeedInvoiceId is Int32. Values copied between the
        /// two must respect the narrower range of the latter.
        /// </summary>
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

        private String _LocationName;
        public String LocationName
        {
            get { return _LocationName; }
            set { _LocationName = value; }
        }

        /// <summary>
        /// DeskNumber is a String here, whereas SpeedInvoiceEditedSourceDATA holds DeskNumber as
        /// decimal. Copying between them needs an explicit conversion, for example 12m becomes
        /// "12".
        /// </summary>
        private String _DeskNumber;
        public String DeskNumber
        {
            get { return _DeskNumber; }
            set { _DeskNumber = value; }
        }

        private String _CustomerName;
        public String CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private DateTime _StartDate;
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        /// <summary>
        /// StartTime is kept as a String apart from the DateTime StartDate, so the time part of
        /// StartDate is not derived from it.
        /// </summary>
        private String _StartTime;
        public String StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        private decimal _SubTotalPrice;
        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        /// <summary>
        /// FNaghd, FNesieh and Fcart are independent decimals. None is checked against TotalPrice,
        /// so for a TotalPrice of 100 they may hold 60, 0 and 40 or any other split the filler
        /// supplies.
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

        private decimal _Fcart;
        public decimal Fcart
        {
            get { return _Fcart; }
            set { _Fcart = value; }
        }

        /// <summary>
        /// BankAccountName is a name string, while SpeedInvoiceEditedSourceDATA stores
        /// BankAccountIdForCart as an integer. The name has to be looked up by whoever builds this
        /// object.
        /// </summary>
        private String _BankAccountName;
        public String BankAccountName
        {
            get { return _BankAccountName; }
            set { _BankAccountName = value; }
        }

        private String _UserName;
        public String UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private String _StatusName;
        public String StatusName
        {
            get { return _StatusName; }
            set { _StatusName = value; }
        }

        /// <summary>
        /// FewGuest is a String here but Int32 in SpeedInvoiceEditedSourceDATA, so a count of 4
        /// arrives as the text "4".
        /// </summary>
        private String _FewGuest;
        public String FewGuest
        {
            get { return _FewGuest; }
            set { _FewGuest = value; }
        }

        /// <summary>
        /// Outer_Order defaults to false when not set.
        /// </summary>
        private bool _Outer_Order; 
        public bool Outer_Order
        {
            get { return _Outer_Order; }
            set { _Outer_Order = value; }
        }

        #endregion
    }
}
