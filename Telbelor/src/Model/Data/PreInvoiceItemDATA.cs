/*
 * Describes one pre-invoice line. It holds ids and lazily created objects for the anbar, the
 * product and two UOMs, and decimal quantities, prices, discounts, totals, Vazn, Maliat and
 * Avarez. It also holds two dates and a row timestamp. The object getters create default instances
 * on first read. No quantity, discount or total is computed here, so whatever fills the item must
 * set each value itself.
 */
using System;

namespace Telbelor.Model.Data
{
    public class PreInvoiceItemDATA
    {
        /// <summary>
        /// The line's own id is a long while PreInvoiceId is an int, so conversions between them
        /// need care.
        /// </summary>
        private long _PreInvoiceItemId;

        public long PreInvoiceItemId
        {
            get { return _PreInvoiceItemId; }
            set { _PreInvoiceItemId = value; }
        }
        private int _PreInvoiceId;

        public int PreInvoiceId
        {
            get { return _PreInvoiceId; }
            set { _PreInvoiceId = value; }
        }
        private int _AnbarId;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        /// <summary>
        /// The first read stores a new AnbarDATA. AnbarId is not used to fill it, so a fresh item
        /// gives AnbarId 0 beside an empty AnbarDATA.
        /// </summary>
        private AnbarDATA _theAnbar;

        public AnbarDATA TheAnbar
        {
            get {if (_theAnbar == null){_theAnbar = new AnbarDATA();} return _theAnbar; }
            set { _theAnbar = value; }
        }
        private int _ProductId;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        /// <summary>
        /// Created lazily like TheAnbar and kept apart from ProductId.
        /// </summary>
        private ProductData _theProduct;

        public ProductData theProduct
        {
            get {if (_theProduct == null){_theProduct = new ProductData();} return _theProduct; }
            set { _theProduct = value; }
        }

        /// <summary>
        /// ProductCode is a separate string. Setting theProduct or ProductId does not update it.
        /// </summary>
        private string _ProductCode;

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        private int _BaseUOMId;

        public int BaseUOMId
        {
            get { return _BaseUOMId; }
            set { _BaseUOMId = value; }
        }

        /// <summary>
        /// TheBaseUOM and theUOM each have their own field, so on a fresh item they are two
        /// distinct empty UOMData objects.
        /// </summary>
        private UOMData _theBaseUOM;

        public UOMData TheBaseUOM
        {
            get { if (_theBaseUOM == null) { _theBaseUOM = new UOMData(); } return _theBaseUOM; }
            set { _theBaseUOM = value; }
        }
        private int _UOMId;

        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        /// <summary>
        /// Independent of TheBaseUOM; changing UOMId does not replace it.
        /// </summary>
        private UOMData _theUOM;
        public UOMData theUOM
        {
            get {if (_theUOM == null){_theUOM = new UOMData();} return _theUOM; }
            set { _theUOM = value; }
        }

        /// <summary>
        /// FewInUOM is stored only. Nothing here multiplies it into Few or FirstFew.
        /// </summary>
        private decimal _FewInUOM;

        public decimal FewInUOM
        {
            get { return _FewInUOM; }
            set { _FewInUOM = value; }
        }
        /// <summary>
        /// FirstFew and Few are separate values, and assigning one leaves the other unchanged.
        /// </summary>
        private decimal _FirstFew;

        public decimal FirstFew
        {
            get { return _FirstFew; }
            set { _FirstFew = value; }
        }
        private decimal _Few;

        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
        /// <summary>
        /// Price, the discount fields and both totals all default to 0. None is derived here, so
        /// setting DiscountPercent does not change DiscountValue, SubTotalPrice or TotalPrice.
        /// </summary>
        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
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
        private decimal _SubTotalPrice;

        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }
        private decimal _TotalPrice;

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        /// <summary>
        /// Stored as given and not compared with Price.
        /// </summary>
        private decimal _AvePurchasePrice;

        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }
        /// <summary>
        /// Both dates read DateTime.MinValue until set, and nothing checks that ReturnDate falls
        /// before MaxReturnDate.
        /// </summary>
        private DateTime _ReturnDate;

        public DateTime ReturnDate
        {
            get { return _ReturnDate; }
            set { _ReturnDate = value; }
        }
        private DateTime _MaxReturnDate;

        public DateTime MaxReturnDate
        {
            get { return _MaxReturnDate; }
            set { _MaxReturnDate = value; }
        }
        /// <summary>
        /// The getter returns the stored array itself, not a copy.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// Vazn, Maliat and Avarez default to 0 and are not added into TotalPrice by this class.
        /// </summary>
        private decimal _Vazn;

        public decimal Vazn
        {
            get { return _Vazn; }
            set { _Vazn = value; }
        }

        private decimal _Maliat;

        public decimal Maliat
        {
            get { return _Maliat; }
            set { _Maliat = value; }
        }

        private decimal _Avarez;

        public decimal Avarez
        {
            get { return _Avarez; }
            set { _Avarez = value; }
        }
    }
}
