/*
 * Keeps lottery settings: whether it is active, a price, two text lines each with font name, size
 * and style, a date, an Entered flag, a type, a PriceChandEmtiaze value, a start number and
 * whether to skip printing the date. The six font getters fill in defaults on read and store them,
 * so a defaulted value stays until set again; every other property is a plain stored field.
 */
using System;

namespace Telbelor.Model.Data
{
    public class LotteryUSControlDATA
    {

        private bool _ActiveLattery;
        public bool ActiveLattery
        {
            get { return _ActiveLattery; }
            set { _ActiveLattery = value; }
        }

        private decimal _PriceInLottery;
        public decimal PriceInLottery
        {
            get { return _PriceInLottery; }
            set { _PriceInLottery = value; }
        }

        private string _Text1InLottery;
        public string Text1InLottery
        {
            get { return _Text1InLottery; }
            set { _Text1InLottery = value; }
        }

        /// <summary>
        /// Only an empty string is swapped for "B Tehran"; a null field, as on a new instance, is
        /// returned as null because the check compares with "" only.
        /// </summary>
        private string _Text1FontNameInLottery;
        public string Text1FontNameInLottery
        {
            get
            {
                if (_Text1FontNameInLottery == "")
                {
                    _Text1FontNameInLottery = "B Tehran";
                }

                return _Text1FontNameInLottery;
            }
            set { _Text1FontNameInLottery = value; }
        }

        /// <summary>
        /// A stored 0 becomes 12 on read and the 12 is written back; negative sizes are returned
        /// unchanged, and after setting 0 again the next read yields 12 again.
        /// </summary>
        private int _Text1FontSizeInLottery;
        public int Text1FontSizeInLottery
        {
            get 
            {
                if (_Text1FontSizeInLottery == 0)
                {
                    _Text1FontSizeInLottery = 12;   
                }
                
                return _Text1FontSizeInLottery;
            }
            set { _Text1FontSizeInLottery = value; }
        }

        /// <summary>
        /// Same rule as the font name: an empty style becomes "bold" on read and is stored, while
        /// null passes through.
        /// </summary>
        private string _Text1FontStyleInLottery;
        public string Text1FontStyleInLottery
        {
            get 
            {
                if (_Text1FontStyleInLottery == "")
                {
                    _Text1FontStyleInLottery = "bold";
                }

                return _Text1FontStyleInLottery;
            }
            set { _Text1FontStyleInLottery = value; }
        }

        private string _Text2InLottery;
        public string Text2InLottery
        {
            get { return _Text2InLottery; }
            set { _Text2InLottery = value; }
        }

        /// <summary>
        /// Text2 settings follow the Text1 rules with the same defaults but are stored separately,
        /// so changing one line's font leaves the other as it is.
        /// </summary>
        private string _Text2FontNameInLottery;
        public string Text2FontNameInLottery
        {
            get
            {
                if (_Text2FontNameInLottery == "")
                {
                    _Text2FontNameInLottery = "B Tehran";
                }

                return _Text2FontNameInLottery;
            }
            set { _Text2FontNameInLottery = value; }
        }

        private int _Text2FontSizeInLottery;
        public int Text2FontSizeInLottery
        {
            get 
            {
                if (_Text2FontSizeInLottery == 0)
                {
                    _Text2FontSizeInLottery = 12;
                }
                
                return _Text2FontSizeInLottery;
            }
            set { _Text2FontSizeInLottery = value; }
        }

        private string _Text2FontStyleInLottery;
        public string Text2FontStyleInLottery
        {
            get 
            {
                if (_Text2FontStyleInLottery == "")
                {
                    _Text2FontStyleInLottery = "bold";
                }

                return _Text2FontStyleInLottery;
            }
            set { _Text2FontStyleInLottery = value; }
        }

        /// <summary>
        /// Unset, this DateTime reads as DateTime.MinValue; DontPrintLotteryDate is a separate flag
        /// and does not change this value.
        /// </summary>
        private DateTime _LatteryDate;
        public DateTime LatteryDate
        {
            get { return _LatteryDate; }
            set { _LatteryDate = value; }
        }

        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        /// <summary>
        /// LottoryType is a plain int with no list of valid values here; it starts at 0.
        /// </summary>
        private int _LottoryType;
        public int LottoryType
        {
            get { return _LottoryType; }
            set { _LottoryType = value; }
        }

        private decimal _PriceChandEmtiaze;
        public decimal PriceChandEmtiaze
        {
            get { return _PriceChandEmtiaze; }
            set { _PriceChandEmtiaze = value; }
        }

        private int _LottoryStartNumber;
        public int LottoryStartNumber
        {
            get { return _LottoryStartNumber; }
            set { _LottoryStartNumber = value; }
        }

        private bool _DontPrintLotteryDate;
        public bool DontPrintLotteryDate
        {
            get { return _DontPrintLotteryDate; }
            set { _DontPrintLotteryDate = value; }
        }
    }
}
