/*
 * A plain data holder for one quick-sale invoice line. It keeps ids, prices, quantities, discount,
 * tax and time fields, and every property reads or writes its own backing field. No property
 * computes its value from another. The navigation properties for store, product, base unit and
 * sale unit create an empty object on first read. FirstTime and EndTime turn a null into an empty
 * string, and the other string properties return whatever was last assigned, null included.
 * Nothing is shared between instances, and the properties can be used in any order.
 */
using System;

namespace Telbelor.Model.Data
{
    /// <summary>
    /// One quick-sale invoice line with product, store, unit, price, discount and tax fields;
    /// totals are stored values, not computed here.
    /// </summary>
    public class OldSpeedInvoiceItemDATA
    {

        /// <summary>
        /// An int key that stays 0 until a caller assigns it, because nothing in this class gives
        /// it a value.
        /// </summary>
        private int _SpeedInvoiceItemId;
        public int SpeedInvoiceItemId
        {
            get
            {
                return this._SpeedInvoiceItemId;
            }
            set
            {
                this._SpeedInvoiceItemId = value;
            }
        }

        /// <summary>
        /// PurchasePrice and AvePurchasePrice are two separate stored numbers, and setting one
        /// never derives or checks the other.
        /// </summary>
        private decimal _PurchasePrice;
        public decimal PurchasePrice
        {
            get
            {
                return this._PurchasePrice;
            }
            set
            {
                this._PurchasePrice = value;
            }
        }
        private decimal _AvePurchasePrice;
        public decimal AvePurchasePrice
        {
            get
            {
                return this._AvePurchasePrice;
            }
            set
            {
                this._AvePurchasePrice = value;
            }
        }

        /// <summary>
        /// Links the line to its parent invoice by id only; this class holds no reference to an
        /// invoice header object.
        /// </summary>
        private int _SpeedInvoiceId;
        public int SpeedInvoiceId
        {
            get
            {
                return this._SpeedInvoiceId;
            }
            set
            {
                this._SpeedInvoiceId = value;
            }
        }

        /// <summary>
        /// AnbarId and TheAnbar are stored apart. Setting the id does not load or replace TheAnbar,
        /// and assigning TheAnbar does not change AnbarId, so a caller that changes one must update
        /// the other itself.
        /// </summary>
        private int _AnbarId;
        public int AnbarId
        {
            get
            {
                return this._AnbarId;
            }
            set
            {
                this._AnbarId = value;
            }
        }

        /// <summary>
        /// The navigation getters below each create an empty object on first read, so they never
        /// return null and a blank object does not mean the related record exists.
        /// </summary>
        private AnbarDATA _theAnbar;
        public AnbarDATA TheAnbar
        {
            get
            {
                // If null was assigned through the setter, the next read creates a new empty
                // AnbarDATA again, so setting null cannot make this getter return null.
                if( this._theAnbar == null)
                {
                    this._theAnbar = new AnbarDATA();
                }
                return this._theAnbar;
            }
            set
            {
                this._theAnbar = value;
            }
        }

        private int _ProductId;
        /// <summary>
        /// ProductId has the same pairing rule as AnbarId: it is not synced with TheProduct.
        /// </summary>
        public int ProductId
        {
            get
            {
                return this._ProductId;
            }
            set
            {
                this._ProductId = value;
            }
        }

        private ProductData _theProduct;
        public ProductData TheProduct
        {
            get
            {
                if( this._theProduct == null)
                {
                    this._theProduct = new ProductData();
                }
                return this._theProduct;
            }
            set
            {
                this._theProduct = value;
            }
        }

        /// <summary>
        /// A separate copy of the product's code with no default, so it can be null even when
        /// TheProduct is filled.
        /// </summary>
        private string _ProductCode;
        public string ProductCode
        {
            get
            {
                return this._ProductCode;
            }
            set
            {
                this._ProductCode = value;
            }
        }

        private int _BaseUOMId;
        /// <summary>
        /// Pairs with TheBaseUOM the same way ProductId pairs with TheProduct, and the id is not
        /// read from the object.
        /// </summary>
        public int BaseUOMId
        {
            get
            {
                return this._BaseUOMId;
            }
            set
            {
                this._BaseUOMId = value;
            }
        }

        /// <summary>
        /// Base unit and sale unit are held separately; FewInUOM and Few are stored side by side
        /// and nothing here keeps them consistent.
        /// </summary>
        private UOMData _theBaseUOM;
        public UOMData TheBaseUOM
        {
            get
            {
                if( this._theBaseUOM == null)
                {
                    this._theBaseUOM = new UOMData();
                }
                return this._theBaseUOM;
            }
            set
            {
                this._theBaseUOM = value;
            }
        }

        private int _UOMId;
        /// <summary>
        /// The id behind the lower-case theUOM property. Assigning theUOM leaves this value
        /// unchanged.
        /// </summary>
        public int UOMId
        {
            get
            {
                return this._UOMId;
            }
            set
            {
                this._UOMId = value;
            }
        }

        /// <summary>
        /// Property name starts lower-case unlike the others; binding or reflection by name must
        /// use it exactly as written.
        /// </summary>
        private UOMData _theUOM;
        public UOMData theUOM
        {
            get
            {
                // Same lazy rule as the other navigation getters: a blank UOMData is built on
                // first read and kept for later reads.
                if( this._theUOM == null)
                {
                    this._theUOM = new UOMData();
                }
                return this._theUOM;
            }
            set
            {
                this._theUOM = value;
            }
        }

        private decimal _FewInUOM;
        public decimal FewInUOM
        {
            get
            {
                return this._FewInUOM;
            }
            set
            {
                this._FewInUOM = value;
            }
        }

        private decimal _Few;
        public decimal Few
        {
            get
            {
                return this._Few;
            }
            set
            {
                this._Few = value;
            }
        }

        /// <summary>
        /// The unit price is never multiplied into a total here. For example, Price 1000 with Few 3
        /// does not make TotalPrice 3000; TotalPrice keeps whatever value was last assigned to it.
        /// </summary>
        private decimal _Price;
        public decimal Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                this._Price = value;
            }
        }

        /// <summary>
        /// No null-to-empty rule applies here, unlike FirstTime and EndTime, so callers must allow
        /// for a null description.
        /// </summary>
        private string _Description;
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }

        /// <summary>
        /// TotalPrice, SubTotalPrice, DiscountPercent and DiscountValue are independent fields;
        /// setting one never updates another.
        /// </summary>
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get
            {
                return this._TotalPrice;
            }
            set
            {
                this._TotalPrice = value;
            }
        }

        private bool _IsSaleWithDiscount;
        /// <summary>
        /// This flag is not checked against DiscountPercent or DiscountValue, so a line can hold
        /// false together with a nonzero discount, or true with zero.
        /// </summary>
        public bool IsSaleWithDiscount
        {
            get
            {
                return this._IsSaleWithDiscount;
            }
            set
            {
                this._IsSaleWithDiscount = value;
            }
        }

        private DateTime _StartDate;
        /// <summary>
        /// A new instance holds DateTime.MinValue here until a caller assigns a date.
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                this._StartDate = value;
            }
        }

        private string _StartTime;
        /// <summary>
        /// StartTime is a free-form string with no format check and no null replacement, which sets
        /// it apart from FirstTime and EndTime.
        /// </summary>
        public string StartTime
        {
            get
            {
                return this._StartTime;
            }
            set
            {
                this._StartTime = value;
            }
        }

        private decimal _SubTotalPrice;
        public decimal SubTotalPrice
        {
            get
            {
                return this._SubTotalPrice;
            }
            set
            {
                this._SubTotalPrice = value;
            }
        }

        private decimal _DiscountPercent;
        /// <summary>
        /// Stored as given with no range check, so a value above 100 or below 0 is kept as it is.
        /// DiscountValue is not derived from it.
        /// </summary>
        public decimal DiscountPercent
        {
            get
            {
                return this._DiscountPercent;
            }
            set
            {
                this._DiscountPercent = value;
            }
        }
        private decimal _DiscountValue;
        public decimal DiscountValue
        {
            get
            {
                return this._DiscountValue;
            }
            set
            {
                this._DiscountValue = value;
            }
        }
        /// <summary>
        /// Null is turned into an empty string on read and stored, so FirstTime never returns null.
        /// </summary>
        private string _FirstTime;
        public string FirstTime
        {
            get
            {
                if (this._FirstTime == null)
                {
                    this._FirstTime = "";
                }
                return this._FirstTime;
            }
            // The setter accepts null, and the getter turns it into an empty string on the next
            // read.
            set
            {
                this._FirstTime = value;
            }
        }
        /// <summary>
        /// Same null-to-empty rule as FirstTime.
        /// </summary>
        private string _EndTime;
        public string EndTime
        {
            get
            {
                if (this._EndTime == null)
                {
                    this._EndTime = "";
                }
                return this._EndTime;
            }
            // Same as the FirstTime setter: a stored null becomes an empty string on the next
            // read.
            set
            {
                this._EndTime = value;
            }
        }
        /// <summary>
        /// Plain stored amounts with no range check; negative values are accepted.
        /// </summary>
        private decimal _Maliat;
        public decimal Maliat
        {
            get
            {
                return this._Maliat;
            }
            set
            {
                this._Maliat = value;
            }
        }
        private decimal _Avarez;
        /// <summary>
        /// Avarez is stored next to Maliat, but neither is added into TotalPrice or SubTotalPrice
        /// by this class.
        /// </summary>
        public decimal Avarez
        {
            get
            {
                return this._Avarez;
            }
            set
            {
                this._Avarez = value;
            }
        }

    }
}
