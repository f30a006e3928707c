/*
 * Holds one item row under a SpeedInvoiceDeletedId header: AnbarId, product and two unit ids, each
 * paired with an object; quantity, unit factor, prices and discount fields; and two time strings.
 * Each object-typed property creates an empty instance the first time it is read while null, so
 * reading it never yields null but does fill the field. The id fields beside those objects are
 * separate and are never synchronised with them. Every amount is stored as given, so TotalPrice
 * and SubTotalPrice are not computed here from Few, Price or the discount.
 */
namespace Telbelor.Model.Data
{
    /// <summary>
    /// ریز قلم های یک سرفصل فروش های فوری (پیش فاکتوری)
    /// </summary>
    public class SpeedInvoiceDeletedItemDATA
    {
        private long _SpeedInvoiceDeletedItemId;
        /// <summary>
        /// This is the parent header id. It is a long, as is the row's own id, and is 0 until
        /// assigned.
        /// </summary>
        private long _SpeedInvoiceDeletedId;
        private int _AnbarId;
        /// <summary>
        /// _theAnbar, _theProduct, _theBaseUOM and _theUOM start null and are filled on first read
        /// by their properties.
        /// </summary>
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private string _ProductCode;
        /// <summary>
        /// BaseUOMId and UOMId are plain ints kept apart from TheBaseUOM and theUOM, so setting an
        /// id does not load or replace the matching object.
        /// </summary>
        private int _BaseUOMId;
        private UOMData _theBaseUOM;
        private int _UOMId;
        private UOMData _theUOM;
        /// <summary>
        /// در هر واحد چند عدد از کالا وجود دارد - به عبارت دیگر ضریب تبدیل از واحد اصلی
        /// </summary>
        private decimal _FewInUOM;
        /// <summary>
        /// Few, Price and FewInUOM are independent decimals, and no multiplication by FewInUOM
        /// happens in this class.
        /// </summary>
        private decimal _Few;
        private decimal _Price;
        private string _Description;
        /// <summary>
        /// مبلغ کل ردیف 
        /// </summary>
        private decimal _TotalPrice;
        /// <summary>
        /// قیمت خرید
        /// </summary>
        private decimal _PurchasePrice;
        /// <summary>
        /// میانگین قیمت خرید
        /// </summary>
        private decimal _AvePurchasePrice;
        /// <summary>
        /// آیا جمع کالایی با خضافه و کسور حساب میشود
        /// </summary>
        private bool _IsSaleWithDiscount;
        /// <summary>
        /// جمع خالص
        /// </summary>
        private decimal _SubTotalPrice;
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private string _FirstTime;
        private string _EndTime;

        public long SpeedInvoiceDeletedItemId
        {
            get { return _SpeedInvoiceDeletedItemId; }
            set { _SpeedInvoiceDeletedItemId = value; }
        }
        public long SpeedInvoiceDeletedId
        {
            get { return _SpeedInvoiceDeletedId; }
            set { _SpeedInvoiceDeletedId = value; }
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
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        public AnbarDATA TheAnbar
        {
            get
            {
                // Creates an empty AnbarDATA on first read while the field is null and keeps it.
                // Later reads return the same instance, so edits made through it persist.
                if (_theAnbar == null)
                    _theAnbar = new AnbarDATA();
                return _theAnbar;
            }
            // Assigning null is accepted, but the next read replaces it with a new empty
            // AnbarDATA.
            set { _theAnbar = value; }
        }
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public ProductData TheProduct
        {
            get
            {
                if (_theProduct == null)
                    _theProduct = new ProductData();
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
        public UOMData TheBaseUOM
        {
            get
            {
                if(_theBaseUOM==null)
                    _theBaseUOM = new UOMData();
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
        /// Spelled theUOM with a lower-case t, unlike the other object properties, and follows the
        /// same create-on-read rule.
        /// </summary>
        public UOMData theUOM
        {
            get
            {
                if(_theUOM==null)
                    _theUOM = new UOMData();
                return _theUOM;
            }
            set { _theUOM = value; }
        }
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
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        /// <summary>
        /// This is only a flag, and nothing in this class changes any amount based on it.
        /// </summary>
        public bool IsSaleWithDiscount
        {
            get { return _IsSaleWithDiscount; }
            set { _IsSaleWithDiscount = value; }
        }
        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }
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
        public string FirstTime
        {
            // Turns null into "" on read and stores it, so FirstTime is never returned as null.
            // EndTime below works the same way.
            get { if(_FirstTime==null) _FirstTime="";return _FirstTime; }
            set { _FirstTime = value; }
        }
        public string EndTime
        {
            get { if(_EndTime==null) _EndTime="";return _EndTime; }
            set { _EndTime = value; }
        }
    }   
}
