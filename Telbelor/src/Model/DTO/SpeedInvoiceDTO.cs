/*
 * Stores one record as plain properties: location, desk, customer, start time, price totals,
 * payment amounts split by kind, bank account, user, status, guest count, an outer-order flag and
 * a reference to another record. No member checks or computes another, so totals and payment parts
 * are consistent only if the caller makes them so. The three SourceSpeedInvoice...ForBonBes
 * members point to another record by id, date and time, and stay 0, DateTime.MinValue and null
 * when unused.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SpeedInvoiceDTO
    {
        private int _SpeedInvoiceId;
        private string _LocationName;
        /// <summary>
        /// DeskNumber and Mobile are strings, so leading zeros and formatting characters are kept
        /// exactly as assigned.
        /// </summary>
        private string _DeskNumber;
        private string _CustomerName;
        private string _Mobile;
        private DateTime _StartDate;
        private string _StartTime;
        /// <summary>
        /// SubTotalPrice, TotalDiscount, TotalCharge and TotalPrice are each stored separately. For
        /// example, a subtotal of 1000, a discount of 100 and a charge of 50 do not set TotalPrice
        /// to 950; it must be assigned.
        /// </summary>
        private decimal _SubTotalPrice;
        private decimal _TotalDiscount;
        private decimal _TotalCharge;
        private decimal _TotalPrice;
        /// <summary>
        /// FNaghd, FNesieh, Bon, BonBes and Fcart are separate decimal amounts that default to 0m,
        /// and nothing here requires their sum to equal TotalPrice.
        /// </summary>
        private decimal _FNaghd;
        private decimal _FNesieh;
        private decimal _Bon;
        private decimal _BonBes;
        private decimal _Fcart;
        private string _BankAccountName;
        private string _UserName;
        private string _StatusName;
        /// <summary>
        /// FewGuest is a string, not a number, so the caller must parse it to count guests.
        /// </summary>
        private string _FewGuest;
        private bool _Outer_Order;


        /// <summary>
        /// These three members describe a source record only together. The class does not require
        /// setting all or none of them, and BonBes is not tied to them either.
        /// </summary>
        private int _SourceSpeedInvoiceIdForBonBes;
        private DateTime _SourceSpeedInvoiceDateForBonBes;
        private string _SourceSpeedInvoiceTimeForBonBes;
        /// <summary>
        /// Description is free text, separate from the source-record fields.
        /// </summary>
        private string _Description;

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

        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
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

        public decimal TotalDiscount
        {
            get { return _TotalDiscount; }
            set { _TotalDiscount = value; }
        }

        public decimal TotalCharge
        {
            get { return _TotalCharge; }
            set { _TotalCharge = value; }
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

       

        public decimal Bon
        {
            get { return _Bon; }
            set { _Bon = value; }
        }

        public decimal BonBes
        {
            get { return _BonBes; }
            set { _BonBes = value; }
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

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
