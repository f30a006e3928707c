/*
 * Holds one invoice line as get/set properties. Ids, prices, discounts, tax fields and commission
 * values are plain stored values, while four reference properties and Description are filled in
 * lazily on first read. Each id field sits beside its reference object, but the two are
 * independent: setting AnbarId, ProductId, BaseUOMId or UOMId never loads or replaces the matching
 * object, and assigning an object never updates the id. No totals are computed here, so
 * SubTotalPrice and TotalPrice hold only what a caller assigns.
 */
namespace Telbelor.Model.Data
{
    public class AndroidInvoiceItemDATA
    {

        private int _InvoiceItemId;
        private int _InvoiceId;
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private string _ProductCode;
        private int _BaseUOMId;
        private UOMData _theBaseUOM;
        private int _UOMId;
        private UOMData _theUOM;
        private decimal _FewInUOM;
        private decimal _Few;
        private decimal _Price;
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private decimal _SubTotalPrice;
        private decimal _TotalPrice;
        private string _Description;
        private decimal _PurchasePrice;
        private decimal _AvePurchasePrice;
        private int _VasetehId;
        private decimal _Porsant;
        private decimal _SahmVaseteh;
        private decimal _Maliat;
        private decimal _Avarez;

        public int InvoiceItemId
        {
            get { return _InvoiceItemId; }
            set { _InvoiceItemId = value; }
        }

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        /// <summary>
        /// Never returns null. If no object has been assigned, the first read creates an empty
        /// AnbarDATA, stores it and returns it, so later reads get that same instance. Assigning
        /// null resets it, and the next read builds a fresh one.
        /// </summary>
        public AnbarDATA TheAnbar
        {
            get
            {
                if (_theAnbar == null)
                {
                    _theAnbar = new AnbarDATA();
                }
                return _theAnbar;
            }
            set { _theAnbar = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        /// <summary>
        /// Follows the same lazy rule as TheAnbar: a read with nothing assigned creates and keeps a
        /// new ProductData, so callers can chain property access without a null check.
        /// </summary>
        public ProductData TheProduct
        {
            get
            {
                if (_theProduct == null)
                {
                    _theProduct = new ProductData();
                }
                return _theProduct;
            }
            set { _theProduct = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public int BaseUOMId
        {
            get { return _BaseUOMId; }
            set { _BaseUOMId = value; }
        }

        /// <summary>
        /// Creates a UOMData lazily on first read, like the other references. It uses a separate
        /// field from theUOM, so the two units never share an instance unless a caller assigns the
        /// same one to both.
        /// </summary>
        public UOMData TheBaseUOM
        {
            get
            {
                if (_theBaseUOM == null)
                {
                    _theBaseUOM = new UOMData();
                }
                return _theBaseUOM;
            }
            set { _theBaseUOM = value; }
        }

        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        /// <summary>
        /// When nothing has been assigned, a read returns a new UOMData and keeps it in _theUOM.
        /// </summary>
        public UOMData theUOM
        {
            get
            {
                if (_theUOM == null)
                {
                    _theUOM = new UOMData();

                }
                return _theUOM;
            }
            set { _theUOM = value; }
        }

        /// <summary>
        /// FewInUOM and Few are both stored, and no conversion between them happens here, so a
        /// caller changing one must keep the other in step.
        /// </summary>
        public decimal FewInUOM
        {
            get { return _FewInUOM; }
            set { _FewInUOM = value; }
        }

        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// DiscountPercent and DiscountValue are independent, and neither is recalculated from
        /// Price or from the other.
        /// </summary>
        public decimal DiscountPercent
        {
            get { return _DiscountPercent; }
            set { _DiscountPercent = value; }
        }

        public decimal DiscountValue
        {
            get { return _DiscountValue; }
            set { _DiscountValue = value; }
        }

        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        /// <summary>
        /// A null value is replaced by an empty string and stored, so the getter never returns
        /// null, even after null is assigned.
        /// </summary>
        public string Description
        {
            get
            {
                if (_Description == null)
                {
                    _Description = "";
                }
                return _Description;
            }
            set { _Description = value; }
        }

        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }

        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }
        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }

        }

        public decimal Porsant
        {
            get { return _Porsant; }
            set { _Porsant = value; }
        }

        public decimal SahmVaseteh
        {
            get { return _SahmVaseteh; }
            set { _SahmVaseteh = value; }
        }

        public decimal Maliat
        {
            get { return _Maliat; }
            set { _Maliat = value; }
        }

        public decimal Avarez
        {
            get { return _Avarez; }
            set { _Avarez = value; }
        }
    }
}
