/*
 * Holds one item record as int and string properties over private fields, with no logic beyond
 * storing and returning the assigned value.
 */
namespace Telbelor.Model.Data
{
    public class SADR_ItemDATA
    {
        #region _PluNo
        /// <summary>
        /// PluNo and PluUnit are ints stored as given. A new instance carries 0, and no uniqueness
        /// of PluNo is enforced.
        /// </summary>
        private int _PluNo;
        public int PluNo
        {
            get
            {
                return _PluNo;
            }
            set
            {
                _PluNo = value;
            }
        }
        #endregion

        #region _PluUnit
        private int _PluUnit;
        public int PluUnit
        {
            get
            {
                return _PluUnit;
            }
            set
            {
                _PluUnit = value;
            }
        }
        #endregion
        
        #region _UnitPrice
        /// <summary>
        /// An int, so a price with a fractional part can't be stored; an explicit (int) cast of
        /// 12.5m gives 12.
        /// </summary>
        private int _UnitPrice;
        public int UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
            set
            {
                _UnitPrice = value;
            }
        }
        #endregion

        #region _BarFormat
        private int _BarFormat;
        public int BarFormat
        {
            get
            {
                return _BarFormat;
            }
            set
            {
                _BarFormat = value;
            }
        }
        #endregion

        #region _BarFlags
        /// <summary>
        /// An int kept as assigned; this class defines no flag values and tests no bits.
        /// </summary>
        private int _BarFlags;
        public int BarFlags
        {
            get
            {
                return _BarFlags;
            }
            set
            {
                _BarFlags = value;
            }
        }
        #endregion

        #region _ItemCode
        private string _ItemCode;
        public string ItemCode
        {
            get
            {
                return _ItemCode;
            }
            set
            {
                _ItemCode = value;
            }
        }
        #endregion

        #region _IndexBarcode
        /// <summary>
        /// A string rather than a number, so leading zeros are preserved and no length or
        /// check-digit rule is applied.
        /// </summary>
        private string _IndexBarcode;
        public string IndexBarcode
        {
            get
            {
                return _IndexBarcode;
            }
            set
            {
                _IndexBarcode = value;
            }
        }
        #endregion

        #region _PluName
        private string _PluName;
        public string PluName
        {
            get
            {
                return _PluName;
            }
            set
            {
                _PluName = value;
            }
        }
        #endregion
    }
}
