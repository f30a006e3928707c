/*
 * Holds one discount rule: a date range, a percent, type codes with their display texts, an active
 * flag, a row version and optional bounds on sale price. Values are stored as given, with no
 * checks between them.
 */
using System;

namespace Telbelor.Model.Data
{
    // کلاس  جمع آوری انواع 
    //DiscountInSeasons
    // داده های مربوط به جدول اطلاعات  
    public class DiscountInSeasonsDATA
    {
        /// <summary>
        /// DiscountId is a long, unlike the int ids in the other data classes here.
        /// </summary>
        private long _DiscountId;
        private int _DiscountType;

        /// <summary>
        /// FromDate and ToDate start at DateTime.MinValue, and nothing ensures that FromDate comes
        /// before ToDate.
        /// </summary>
        private DateTime _FromDate;

        private DateTime _ToDate;


        /// <summary>
        /// DiscountPercent accepts any decimal; the class does not limit it to a range.
        /// </summary>
        private decimal _DiscountPercent;

        private int _DiscountTypeValue;

        /// <summary>
        /// The text fields are not derived from DiscountType or DiscountTypeValue, so the codes and
        /// their texts must be filled together.
        /// </summary>
        private string _DiscountTypeValueText;

        private string _DiscountTypeText;

        private bool _IsActive;

        private byte[] _myTimeStamp;
        /// <summary>
        /// SalePriceLowerChecker and SalePriceUpperChecker keep their values whatever
        /// DiscountBySalePrice holds, and the lower bound is not checked against the upper one.
        /// </summary>
        private bool _DiscountBySalePrice;

        private decimal _SalePriceLowerChecker;
        private decimal _SalePriceUpperChecker;

        // - DiscountId
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public long DiscountId
        {
            get { return _DiscountId; }
            set { _DiscountId = value; }
        }
        public int DiscountType
        {
            get { return _DiscountType; }
            set { _DiscountType = value; }
        }
        public DateTime FromDate
        {
            get { return _FromDate; }
            set { _FromDate = value; }
        }
        public DateTime ToDate
        {
            get { return _ToDate; }
            set { _ToDate = value; }
        }
        public decimal DiscountPercent
        {
            get { return _DiscountPercent; }
            set { _DiscountPercent = value; }
        }

        public int DiscountTypeValue
        {
            get { return _DiscountTypeValue; }
            set { _DiscountTypeValue = value; }
        }

        public string DiscountTypeValueText
        {
            get { return _DiscountTypeValueText; }
            set { _DiscountTypeValueText = value; }
        }
        public string DiscountTypeText
        {
            get { return _DiscountTypeText; }
            set { _DiscountTypeText = value; }
        }
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }


        public bool DiscountBySalePrice
        {
            get { return _DiscountBySalePrice; }
            set { _DiscountBySalePrice = value; }
        }
        public decimal SalePriceLowerChecker
        {
            get { return _SalePriceLowerChecker; }
            set { _SalePriceLowerChecker = value; }
        }
        public decimal SalePriceUpperChecker
        {
            get { return _SalePriceUpperChecker; }
            set { _SalePriceUpperChecker = value; }
        }


    }

}
