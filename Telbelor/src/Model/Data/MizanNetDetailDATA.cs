/*
 * Carries one detail record made of int fields plus a single barcode string. No field is computed
 * from another: ActPrice, for example, is not derived from Uprice, QTY or the discount fields.
 * Each getter returns exactly what was last set, or 0 or null on a new instance.
 */
namespace Telbelor.Model.Data
{
    public class MizanNetDetailDATA
    {
        private int _TotalID;
        public int TotalID
        {
            get
            {
                return this._TotalID;
            }
            set
            {
                this._TotalID = value;
            }
        }
        /// <summary>
        /// A string, so leading zeros in a barcode survive. It reads null until assigned.
        /// </summary>
        private string _TotalBarcode;
        public string TotalBarcode
        {
            get
            {
                return this._TotalBarcode;
            }
            set
            {
                this._TotalBarcode = value;
            }
        }
        private int _TransNo;
        public int TransNo
        {
            get
            {
                return this._TransNo;
            }
            set
            {
                this._TransNo = value;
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
        /// An int, so a fractional weight cast into it is truncated: (int)1.75m gives 1. Callers
        /// must decide on any scaling before they store a value.
        /// </summary>
        private int _Weight;
        public int Weight
        {
            get
            {
                return this._Weight;
            }
            set
            {
                this._Weight = value;
            }
        }
        private int _QTY;
        public int QTY
        {
            get
            {
                return this._QTY;
            }
            set
            {
                this._QTY = value;
            }
        }
        /// <summary>
        /// Uprice and UpriceAfDisc are stored separately. Changing one never updates the other,
        /// even when a discount field changes.
        /// </summary>
        private int _Uprice;
        public int Uprice
        {
            get
            {
                return this._Uprice;
            }
            set
            {
                this._Uprice = value;
            }
        }
        private int _UpriceAfDisc;
        public int UpriceAfDisc
        {
            get
            {
                return this._UpriceAfDisc;
            }
            set
            {
                this._UpriceAfDisc = value;
            }
        }
        private int _StPointDiscStat;
        public int StPointDiscStat
        {
            get
            {
                return this._StPointDiscStat;
            }
            set
            {
                this._StPointDiscStat = value;
            }
        }
        /// <summary>
        /// An int total with a maximum of 2,147,483,647. Unchecked arithmetic that goes past that
        /// limit before the result is assigned wraps to a negative value, and the setter stores it
        /// without complaint.
        /// </summary>
        private int _TTLPriceDiscAmt;
        public int TTLPriceDiscAmt
        {
            get
            {
                return this._TTLPriceDiscAmt;
            }
            set
            {
                this._TTLPriceDiscAmt = value;
            }
        }
        private int _ActPrice;
        public int ActPrice
        {
            get
            {
                return this._ActPrice;
            }
            set
            {
                this._ActPrice = value;
            }
        }
        private int _TaxRtNo;
        public int TaxRtNo
        {
            get
            {
                return this._TaxRtNo;
            }
            set
            {
                this._TaxRtNo = value;
            }
        }
        /// <summary>
        /// Any int is accepted. No set of allowed status values is enforced here.
        /// </summary>
        private int _ItemStatus;
        public int ItemStatus
        {
            get
            {
                return this._ItemStatus;
            }
            set
            {
                this._ItemStatus = value;
            }
        }
    }
}
