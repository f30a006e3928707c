/*
 * Holds one item record for the MizanNet data as plain int and string properties. No property
 * reads or adjusts another, so for example UPriceOverride does not change what UPrice returns.
 * Strings read null and ints read 0 until they are assigned.
 */
namespace Telbelor.Model.Data
{
    public class MizanNetItemDATA
    {
        private string _ItemClassCode;
        public string ItemClassCode
        {
            get
            {
                return this._ItemClassCode;
            }
            set
            {
                this._ItemClassCode = value;
            }
        }
        private int _PluNo;
        public int PluNo
        {
            get
            {
                return this._PluNo;
            }
            set
            {
                this._PluNo = value;
            }
        }
        /// <summary>
        /// An int with no range check. Its meaning is not interpreted anywhere in this class.
        /// </summary>
        private int _WeightUnit;
        public int WeightUnit
        {
            get
            {
                return this._WeightUnit;
            }
            set
            {
                this._WeightUnit = value;
            }
        }
        /// <summary>
        /// Stored as an int rather than a bool, so any value fits. UPrice below is returned
        /// unchanged whatever this holds.
        /// </summary>
        private int _UPriceOverride;
        public int UPriceOverride
        {
            get
            {
                return this._UPriceOverride;
            }
            set
            {
                this._UPriceOverride = value;
            }
        }
        private int _UPrice;
        public int UPrice
        {
            get
            {
                return this._UPrice;
            }
            set
            {
                this._UPrice = value;
            }
        }
        /// <summary>
        /// BarFormat and BarFlags are plain ints. No bit masking or decoding happens here, so any
        /// combination of bits a caller sets is kept as is.
        /// </summary>
        private int _BarFormat;
        public int BarFormat
        {
            get
            {
                return this._BarFormat;
            }
            set
            {
                this._BarFormat = value;
            }
        }
        private int _BarFlags;
        public int BarFlags
        {
            get
            {
                return this._BarFlags;
            }
            set
            {
                this._BarFlags = value;
            }
        }
        /// <summary>
        /// A string, so leading zeros and non-digit characters are preserved. It is not checked
        /// against PluNo.
        /// </summary>
        private string _BarItemCode;
        public string BarItemCode
        {
            get
            {
                return this._BarItemCode;
            }
            set
            {
                this._BarItemCode = value;
            }
        }
        private string _CommodityName;
        public string CommodityName
        {
            get
            {
                return this._CommodityName;
            }
            set
            {
                this._CommodityName = value;
            }
        }
        /// <summary>
        /// Not derived from CommodityName. Setting the name leaves this value unchanged, so the two
        /// must be updated together by the caller.
        /// </summary>
        private int _CommodityFSize;
        public int CommodityFSize
        {
            get
            {
                return this._CommodityFSize;
            }
            set
            {
                this._CommodityFSize = value;
            }
        }

    }
}
