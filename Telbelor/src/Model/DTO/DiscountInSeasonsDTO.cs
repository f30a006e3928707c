/*
 * Carries one discount record as plain data: each property reads and writes its own private field
 * with no checks, conversion or side effects, so values pass through exactly as assigned. Numeric
 * fields start at zero, dates at DateTime.MinValue and strings at null until a caller sets them.
 */
#region

using System;

#endregion

namespace Telbelor.Model.DTO
{
    public class DiscountInSeasonsDTO
    {
        private long _DiscountId;
        private int _DiscountType;
        private int _DiscountTypeValue;
        /// <summary>
        /// The *Text fields are separate strings, and setting DiscountType or DiscountTypeValue
        /// does not update them, so callers must keep each pair consistent.
        /// </summary>
        private string _DiscountTypeText;
        private string _DiscountTypeValueText;
        private DateTime _FromDate;
        private DateTime _ToDate;
        private decimal _DiscountPercent;
        private string _IsActive;


        public long DiscountId { get { return _DiscountId; } set { _DiscountId = value; } }
        public int DiscountType { get { return _DiscountType; } set { _DiscountType = value; } }
        public int DiscountTypeValue { get { return _DiscountTypeValue; } set { _DiscountTypeValue = value; } }
        public string DiscountTypeText { get { return _DiscountTypeText; } set { _DiscountTypeText = value; } }
        public string DiscountTypeValueText { get { return _DiscountTypeValueText; } set { _DiscountTypeValueText = value; } }
        public DateTime FromDate { get { return _FromDate; } set { _FromDate = value; } }
        public DateTime ToDate { get { return _ToDate; } set { _ToDate = value; } }
        public decimal DiscountPercent { get { return _DiscountPercent; } set { _DiscountPercent = value; } }
        public string IsActive { get { return _IsActive; } set { _IsActive = value; } }
    }
}
