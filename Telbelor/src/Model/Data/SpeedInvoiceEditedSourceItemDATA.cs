/*
 * Holds one item row with quantity, price and discount figures as plain decimals. It also holds a
 * store, a product and two units, each kept both as an int id and as a related object. The four
 * object getters create an empty instance the first time they are read while null, then keep it,
 * so reads never return null; the two time strings do the same with an empty string. Ids and
 * objects are not kept in step: setting ProductId leaves TheProduct as it was, and neither is
 * filled from the other.
 */
namespace Telbelor.Model.Data
{
    public class SpeedInvoiceEditedSourceItemDATA
    {
        /// <summary>
        /// Both keys are long, unlike the int AnbarId, ProductId and unit ids.
        /// </summary>
        private long _SpeedInvoiceEditedSourceItemId;
        private long _SpeedInvoiceEditedSourceId;
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private string _ProductCode;
        private int _BaseUOMId;
        private UOMData _theBaseUOM;
        private int _UOMId;
        private UOMData _theUOM;
        /// <summary>
        /// FewInUOM and Few are stored apart; nothing here converts one into the other through the
        /// units.
        /// </summary>
        private decimal _FewInUOM;
        private decimal _Few;
        private decimal _Price;
        private string _Description;
        /// <summary>
        /// TotalPrice, SubTotalPrice, DiscountPercent and DiscountValue are independent. With
        /// SubTotalPrice at 1000 and DiscountPercent at 10, DiscountValue stays 0 and TotalPrice
        /// stays unchanged until each is set.
        /// </summary>
        private decimal _TotalPrice;
        private decimal _PurchasePrice;
        private decimal _AvePurchasePrice;
        private bool _IsSaleWithDiscount;
        private decimal _SubTotalPrice;
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private string _FirstTime;
        private string _EndTime;

        public long SpeedInvoiceEditedSourceItemId
        {
            set { _SpeedInvoiceEditedSourceItemId = value; }
            get { return _SpeedInvoiceEditedSourceItemId; }
        }

        public long SpeedInvoiceEditedSourceId
        {
            set { _SpeedInvoiceEditedSourceId = value; }
            get { return _SpeedInvoiceEditedSourceId; }
        }

        public decimal PurchasePrice
        {
            set { _PurchasePrice = value; }
            get { return _PurchasePrice; }
        }

        public decimal AvePurchasePrice
        {
            set { _AvePurchasePrice = value; }
            get { return _AvePurchasePrice; }
        }

        public int AnbarId
        {
            set { _AnbarId = value; }
            get { return _AnbarId; }
        }

        public AnbarDATA TheAnbar
        {
            set { _theAnbar = value; }
            get
            {
                // Reading TheAnbar while it is null stores a new AnbarDATA, so later reads return
                // that same instance. Assigning null resets it, and the next read creates another.
                if (_theAnbar == null)
                {
                    _theAnbar = new AnbarDATA();
                }
                return _theAnbar;
            }
        }

        public int ProductId
        {
            set { _ProductId = value; }
            get { return _ProductId; }
        }

        public ProductData TheProduct
        {
            set { _theProduct = value; }
            get
            {
                // Uses the same lazy creation as TheAnbar; the new ProductData carries no link to
                // ProductId.
                if (_theProduct == null)
                {
                    _theProduct = new ProductData();
                }
                return _theProduct;
            }
        }

        public string ProductCode
        {
            set { _ProductCode = value; }
            get { return _ProductCode; }
        }

        public int BaseUOMId
        {
            set { _BaseUOMId = value; }
            get { return _BaseUOMId; }
        }

        public UOMData TheBaseUOM
        {
            set { _theBaseUOM = value; }
            get
            {
                // TheBaseUOM and theUOM each get their own UOMData, so the two never share an
                // instance unless the same one is assigned to both.
                if (_theBaseUOM == null)
                {
                    _theBaseUOM = new UOMData();
                }
                return _theBaseUOM;
            }
        }

        public int UOMId
        {
            set { _UOMId = value; }
            get { return _UOMId; }
        }

        /// <summary>
        /// This property is spelled with a lowercase theUOM, unlike TheBaseUOM. Member names are
        /// case-sensitive, so references must use this exact spelling.
        /// </summary>
        public UOMData theUOM
        {
            set { _theUOM = value; }
            get
            {
                if (_theUOM == null)
                {
                    _theUOM = new UOMData();
                }
                return _theUOM;
            }
        }

        public decimal FewInUOM
        {
            set { _FewInUOM = value; }
            get { return _FewInUOM; }
        }

        public decimal Few
        {
            set { _Few = value; }
            get { return _Few; }
        }

        public decimal Price
        {
            set { _Price = value; }
            get { return _Price; }
        }

        public string Description
        {
            set { _Description = value; }
            get { return _Description; }
        }

        public decimal TotalPrice
        {
            set { _TotalPrice = value; }
            get { return _TotalPrice; }
        }

        public bool IsSaleWithDiscount
        {
            set { _IsSaleWithDiscount = value; }
            get { return _IsSaleWithDiscount; }
        }

        public decimal SubTotalPrice
        {
            set { _SubTotalPrice = value; }
            get { return _SubTotalPrice; }
        }

        public decimal DiscountPercent
        {
            set { _DiscountPercent = value; }
            get { return _DiscountPercent; }
        }

        public decimal DiscountValue
        {
            set { _DiscountValue = value; }
            get { return _DiscountValue; }
        }

        public string FirstTime
        {
            set { _FirstTime = value; }
            get
            {
                // A null value is replaced by an empty string and stored, so FirstTime and EndTime
                // never read null, even after a null assignment.
                if (_FirstTime == null)
                {
                    _FirstTime = "";
                }
                return _FirstTime;
            }
        }

        public string EndTime
        {
            set { _EndTime = value; }
            get
            {
                if (_EndTime == null)
                {
                    _EndTime = "";
                }
                return _EndTime;
            }
        }
    }
}
