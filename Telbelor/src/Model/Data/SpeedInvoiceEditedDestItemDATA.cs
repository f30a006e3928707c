/*
 * Holds one SpeedInvoiceEditedDestItem row. It has its long key, the parent
 * SpeedInvoiceEditedDestId, ids with lazily created AnbarDATA, ProductData and two UOMData
 * objects, quantities, prices, discount fields, and FirstTime/EndTime strings. TotalPrice,
 * SubTotalPrice, DiscountPercent and DiscountValue are all stored independently, and none is
 * derived from Few, Price or each other in this class, so whoever fills the object must keep them
 * consistent. The object getters create an empty instance on first read and never return null, and
 * the two time getters return "" in place of null.
 */
namespace Telbelor.Model.Data
{
    public class SpeedInvoiceEditedDestItemDATA
    {
        #region ===================Properties=====================

        private long _SpeedInvoiceEditedDestItemId;
        public long SpeedInvoiceEditedDestItemId
        {
            get { return _SpeedInvoiceEditedDestItemId; }
            set { _SpeedInvoiceEditedDestItemId = value; }
        }

        /// <summary>
        /// The parent link is only this long id, with no object reference to the parent.
        /// </summary>
        private long _SpeedInvoiceEditedDestId;
        public long SpeedInvoiceEditedDestId
        {
            get { return _SpeedInvoiceEditedDestId; }
            set { _SpeedInvoiceEditedDestId = value; }
        }

        /// <summary>
        /// PurchasePrice and AvePurchasePrice are plain decimals that start at 0 and are never
        /// computed here.
        /// </summary>
        private decimal _PurchasePrice;
        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }

        private decimal _AvePurchasePrice;
        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }

        #region AnbarId
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        public AnbarDATA TheAnbar
        {
            get 
            {
                // The first read creates and caches an empty AnbarDATA. It is not filled from
                // AnbarId, and assigning null only means a new empty one is created on the next
                // read.
                if (this._theAnbar == null)
                {
                    this._theAnbar = new AnbarDATA();
                }
                return _theAnbar; 
            }
            set { _theAnbar = value; }
        }
        #endregion

        #region ProductId
        private int _ProductId;
        private ProductData _theProduct;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public ProductData TheProduct
        {
            get
            {
                // This follows the same lazy rule as TheAnbar, independent of ProductId and
                // ProductCode.
                if (this._theProduct == null)
                {
                    this._theProduct = new ProductData();
                }
                return _theProduct; 
            }
            set { _theProduct = value; }
        }
        #endregion     
   
        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        #region BaseUOMId
        /// <summary>
        /// BaseUOMId/TheBaseUOM and UOMId/theUOM are two separate pairs with separately cached
        /// UOMData objects.
        /// </summary>
        private int _BaseUOMId;
        private UOMData _theBaseUOM;
        public int BaseUOMId
        {
            get { return _BaseUOMId; }
            set { _BaseUOMId = value; }
        }
        public UOMData TheBaseUOM
        {
            get
            {
                if (this._theBaseUOM == null)
                {
                    this._theBaseUOM = new UOMData();
                }
                return _theBaseUOM; 
            }
            set { _theBaseUOM = value; }
        }
        #endregion   
     
        #region UOMId
        private int _UOMId;
        private UOMData _theUOM;
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }
        /// <summary>
        /// The property for the UOMId object is spelled theUOM, with a lower-case t, unlike
        /// TheBaseUOM, so callers must use that exact name.
        /// </summary>
        public UOMData theUOM
        {
            get
            {
                if (this._theUOM == null)
                {
                    this._theUOM = new UOMData();
                }
                return _theUOM; 
            }
            set { _theUOM = value; }
        }
        #endregion

        /// <summary>
        /// FewInUOM and Few are both stored as given, and setting one leaves the other unchanged.
        /// </summary>
        private decimal _FewInUOM;
        public decimal FewInUOM
        {
            get { return _FewInUOM; }
            set { _FewInUOM = value; }
        }

        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        /// <summary>
        /// No amount is computed from Price. For example, with Few 2 and Price 10, nothing sets
        /// SubTotalPrice or TotalPrice to 20; each stays 0 unless assigned.
        /// </summary>
        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        /// <summary>
        /// IsSaleWithDiscount is independent of DiscountPercent and DiscountValue, which keep their
        /// values even when it is false.
        /// </summary>
        private bool _IsSaleWithDiscount;
        public bool IsSaleWithDiscount
        {
            get { return _IsSaleWithDiscount; }
            set { _IsSaleWithDiscount = value; }
        }

        private decimal _SubTotalPrice;
        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        private decimal _DiscountPercent;
        public decimal DiscountPercent
        {
            get { return _DiscountPercent; }
            set { _DiscountPercent = value; }
        }

        private decimal _DiscountValue;
        public decimal DiscountValue
        {
            get { return _DiscountValue; }
            set { _DiscountValue = value; }
        }

        private string _FirstTime;
        public string FirstTime
        {
            get
            {
                // A null value becomes "" and is stored on the next read, so FirstTime never
                // returns null.
                if (_FirstTime == null)
                    _FirstTime = "";
                return _FirstTime;
            }
            set
            {
                _FirstTime = value;
            }
        }

        private string _EndTime;
        public string EndTime
        {
            get
            {
                // This uses the same null-to-empty rule as FirstTime. The text is not parsed, and
                // nothing checks it against FirstTime.
                if (_EndTime == null)
                    _EndTime = "";
                return _EndTime;
            }
            set
            {
                _EndTime = value;
            }
        }
        #endregion
    }
}
