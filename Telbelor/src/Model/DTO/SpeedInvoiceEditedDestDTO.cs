/*
 * Carries one edited invoice record with identity links, location and desk, customer, start date
 * and time, and price totals. It also holds three payment amounts, a bank account, user, status,
 * guest count and an Outer_Order flag. All eighteen properties are plain get/set wrappers over
 * private fields. None of the totals or payment amounts are computed or checked against each other
 * here.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SpeedInvoiceEditedDestDTO
    {
        #region Property
        /// <summary>
        /// SpeedInvoiceEditedDestId and SpeedInvoiceEditedSourceId are longs while SpeedInvoiceId
        /// is an int. Copying one of the long ids into the int property needs an explicit cast and
        /// can overflow.
        /// </summary>
        long _SpeedInvoiceEditedDestId;
        long _SpeedInvoiceEditedSourceId;
        int _SpeedInvoiceId;
        /// <summary>
        /// LocationName and DeskNumber are strings, so desk numbers such as "05" keep their leading
        /// zero.
        /// </summary>
        string _LocationName;
        string _DeskNumber;
        string _CustomerName;
        /// <summary>
        /// StartDate and StartTime are independent. An unset StartDate reads DateTime.MinValue
        /// whatever StartTime holds.
        /// </summary>
        DateTime _StartDate;
        string _StartTime;
        /// <summary>
        /// SubTotalPrice and TotalPrice are both caller-supplied; neither is derived from the
        /// other.
        /// </summary>
        decimal _SubTotalPrice;
        decimal _TotalPrice;
        /// <summary>
        /// FNaghd, FNesieh and Fcart are not required to add up to TotalPrice. TotalPrice = 500
        /// with 200, 100 and 0 is stored without complaint.
        /// </summary>
        decimal _FNaghd;
        decimal _FNesieh;
        decimal _Fcart;
        string _BankAccountName;
        string _UserName;
        string _StatusName;
        /// <summary>
        /// FewGuest is a string, not a number, so any text is accepted and no arithmetic is
        /// possible without parsing.
        /// </summary>
        string _FewGuest;
        /// <summary>
        /// Outer_Order defaults to false.
        /// </summary>
        bool _Outer_Order;

        public long SpeedInvoiceEditedDestId
        {
            get { return _SpeedInvoiceEditedDestId; }
            set { _SpeedInvoiceEditedDestId = value; }
        }

        public long SpeedInvoiceEditedSourceId
        {
            get { return _SpeedInvoiceEditedSourceId; }
            set { _SpeedInvoiceEditedSourceId = value; }
        }

        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }

        public string LocationName
        {
            get { return _LocationName; }
            set { _LocationName = value; }
        }

        public string DeskNumber
        {
            get { return _DeskNumber; }
            set { _DeskNumber = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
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

        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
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

        public decimal Fcart
        {
            get { return _Fcart; }
            set { _Fcart = value; }
        }

        public string BankAccountName
        {
            get { return _BankAccountName; }
            set { _BankAccountName = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string StatusName
        {
            get { return _StatusName; }
            set { _StatusName = value; }
        }

        public string FewGuest
        {
            get { return _FewGuest; }
            set { _FewGuest = value; }
        }

        public bool Outer_Order
        {
            get { return _Outer_Order; }
            set { _Outer_Order = value; }
        }
        #endregion
    }
}
