/*
 * Holds one record's values in private fields, each read and written through a matching property
 * with no checks, conversions or derived values.
 */
using System;

namespace Telbelor.Model.DTO
{
    /// <summary>
    /// With no constructor, a new instance has null strings, zero numbers and DateTime.MinValue
    /// dates until callers set them, so readers must handle those defaults.
    /// </summary>
    public class SpeedInvoiceDeletedDTO
    {
        /// <summary>
        /// This id is a long while SpeedInvoiceId is an int, so copying one into the other needs an
        /// explicit cast.
        /// </summary>
        private long _SpeedInvoiceDeletedId;
        private int _SpeedInvoiceId;
        private string _LocationName;
        private string _DeskNumber;
        private string _CustomerName;
        private DateTime _StartDate;
        /// <summary>
        /// The time is a separate string beside the DateTime date; nothing checks its format or
        /// keeps it in step with the date.
        /// </summary>
        private string _StartTime;
        private DateTime _DeletedDate;
        private string _DeletedTime;
        /// <summary>
        /// No rule ties these five decimal amounts together; each setter stores any value given,
        /// including a negative one.
        /// </summary>
        private decimal _SubTotalPrice;
        private decimal _TotalPrice;
        private decimal _FNaghd;
        private decimal _FNesieh;
        private decimal _Fcart;
        private string _BankAccountName;
        private string _UserName;
        private string _DelByUser;
        private string _StatusName;

        /// <summary>
        /// Each accessor only forwards to its field, so checks added here would apply to every
        /// caller.
        /// </summary>
        public long SpeedInvoiceDeletedId { get => _SpeedInvoiceDeletedId; set => _SpeedInvoiceDeletedId = value; }
        public int SpeedInvoiceId { get => _SpeedInvoiceId; set => _SpeedInvoiceId = value; }
        public string LocationName { get => _LocationName; set => _LocationName = value; }
        public string DeskNumber { get => _DeskNumber; set => _DeskNumber = value; }
        public string CustomerName { get => _CustomerName; set => _CustomerName = value; }
        public DateTime StartDate { get => _StartDate; set => _StartDate = value; }
        public string StartTime { get => _StartTime; set => _StartTime = value; }
        public DateTime DeletedDate { get => _DeletedDate; set => _DeletedDate = value; }
        public string DeletedTime { get => _DeletedTime; set => _DeletedTime = value; }
        public decimal SubTotalPrice { get => _SubTotalPrice; set => _SubTotalPrice = value; }
        public decimal TotalPrice { get => _TotalPrice; set => _TotalPrice = value; }
        public decimal FNaghd { get => _FNaghd; set => _FNaghd = value; }
        public decimal FNesieh { get => _FNesieh; set => _FNesieh = value; }
        public decimal Fcart { get => _Fcart; set => _Fcart = value; }
        public string BankAccountName { get => _BankAccountName; set => _BankAccountName = value; }
        public string UserName { get => _UserName; set => _UserName = value; }
        public string DelByUser { get => _DelByUser; set => _DelByUser = value; }
        public string StatusName { get => _StatusName; set => _StatusName = value; }
    }
}
