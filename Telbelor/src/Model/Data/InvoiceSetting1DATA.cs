/*
 * Holds invoice settings as plain bool and int properties, with no behaviour of its own. Each
 * property reads and writes its own private field, with no validation and no change notification.
 * A new instance reads false for every flag and 0 for every id until a caller assigns them. No
 * property depends on another, so callers must keep any related values consistent themselves.
 */
namespace Telbelor.Model.Data
{
    /// <summary>
    /// Every property is a plain wrapper over one backing field. Callers can treat an instance as a
    /// mutable bag of values that stays as they left it.
    /// </summary>
    public class InvoiceSetting1DATA
    {
        private bool _UseBarcodeReader;

        public bool UseBarcodeReader
        {
            get { return _UseBarcodeReader; }
            set { _UseBarcodeReader = value; }
        }

        private bool _QuestionBeforDel;
        public bool QuestionBeforDel
        {
            get { return _QuestionBeforDel; }
            set { _QuestionBeforDel = value; }
        }

        /// <summary>
        /// Nothing in this class sets the flag. On a new instance it reads false, so a test of it
        /// cannot tell an object that was never filled from one whose stored value is false.
        /// </summary>
        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        private bool _FewOneAtInvoice;
        public bool FewOneAtInvoice
        {
            get { return _FewOneAtInvoice; }
            set { _FewOneAtInvoice = value; }
        }

        /// <summary>
        /// The flag is only stored here. No summing of rows happens in this class, so setting it
        /// has no effect until other code reads it.
        /// </summary>
        private bool _SumTekrariInOwnRow;
        public bool SumTekrariInOwnRow
        {
            get { return _SumTekrariInOwnRow; }
            set { _SumTekrariInOwnRow = value; }
        }

        /// <summary>
        /// Stored like the other flags. Setting it true starts no stock check or stock change here.
        /// </summary>
        private bool _NegativeSale;
        public bool NegativeSale
        {
            get { return _NegativeSale; }
            set { _NegativeSale = value; }
        }

        private bool _DellInvoiceRows;
        public bool DellInvoiceRows
        {
            get { return _DellInvoiceRows; }
            set { _DellInvoiceRows = value; }
        }

        /// <summary>
        /// Independent of FewOneAtInvoice and SumTekrariInOwnRow: all three may be true together,
        /// and the class does not reject that combination.
        /// </summary>
        private bool _NoRepeatProduct;
        public bool NoRepeatProduct
        {
            get { return _NoRepeatProduct; }
            set { _NoRepeatProduct = value; }
        }

        private bool _CommentProductAtInvoice;
        public bool CommentProductAtInvoice
        {
            get { return _CommentProductAtInvoice; }
            set { _CommentProductAtInvoice = value; }
        }

        private bool _DontShowSearchProduct;
        public bool DontShowSearchProduct
        {
            get { return _DontShowSearchProduct; }
            set { _DontShowSearchProduct = value; }
        }


        /// <summary>
        /// The flag carries no date with it. Any date range it relates to must be kept elsewhere,
        /// because this class holds none.
        /// </summary>
        private bool _IsDiscountDate;
        public bool IsDiscountDate
        {
            get { return _IsDiscountDate; }
            set { _IsDiscountDate = value; }
        }

        private bool _SystemBeep;
        public bool SystemBeep
        {
            get { return _SystemBeep; }
            set { _SystemBeep = value; }
        }

        private bool _FullSearchProductInInvoice;
        public bool FullSearchProductInInvoice
        {
            get { return _FullSearchProductInInvoice; }
            set { _FullSearchProductInInvoice = value; }
        }

        private bool _ShamelActiveInProductSearch;
        public bool ShamelActiveInProductSearch
        {
            get { return _ShamelActiveInProductSearch; }
            set { _ShamelActiveInProductSearch = value; }
        }

        private bool _ShowImageOfProductInInvoice;
        public bool ShowImageOfProductInInvoice
        {
            get { return _ShowImageOfProductInInvoice; }
            set { _ShowImageOfProductInInvoice = value; }
        }

        private bool _ShowNewProductInInvoice;
        public bool ShowNewProductInInvoice
        {
            get { return _ShowNewProductInInvoice; }
            set { _ShowNewProductInInvoice = value; }
        }
        /// <summary>
        /// From here on the accessors use the this-qualified form. That changes nothing at runtime:
        /// each accessor still reads or writes only its own field.
        /// </summary>
        private bool _NoChangeStateOfOuti;
        public bool NoChangeStateOfOuti
        {
            get { return this._NoChangeStateOfOuti; }
            set { this._NoChangeStateOfOuti = value; }
        }

        /// <summary>
        /// Independent of DeactiveSatriTakhfif below. Both may be true at once, and no precedence
        /// between them is set here.
        /// </summary>
        private bool _TakhfifMoredi;
        public bool TakhfifMoredi
        {
            get { return this._TakhfifMoredi; }
            set { this._TakhfifMoredi = value; }
        }

        private bool _GotoLastRowInSpeedInvoice;
        public bool GotoLastRowInSpeedInvoice
        {
            get { return this._GotoLastRowInSpeedInvoice; }
            set { this._GotoLastRowInSpeedInvoice = value; }
        }

        private bool _DeactiveSatriTakhfif;
        public bool DeactiveSatriTakhfif
        {
            get { return this._DeactiveSatriTakhfif; }
            set { this._DeactiveSatriTakhfif = value; }
        }
        private bool _DontShowNavigatorSpeedInvoice;
        public bool DontShowNavigatorSpeedInvoice
        {
            get { return this._DontShowNavigatorSpeedInvoice; }
            set { this._DontShowNavigatorSpeedInvoice = value; }
        }
        /// <summary>
        /// This starts seven flag-and-id pairs, each with the same shape. The class does not tie
        /// the pairs together: setting the flag to false leaves the id as it was, and the id may be
        /// nonzero while the flag is false. For example, ForoshDefaultAnbarId = 4 with
        /// ForoshHasDefaultAnbar = false keeps both values, so code that reads the id should check
        /// the flag first.
        /// </summary>
        private bool _ForoshHasDefaultAnbar;
        public bool ForoshHasDefaultAnbar
        {
            get { return this._ForoshHasDefaultAnbar; }
            set { this._ForoshHasDefaultAnbar = value; }
        }
        /// <summary>
        /// The int accepts any value, including 0 and negatives. 0 is also the value before any
        /// assignment, so it cannot by itself show whether an id was ever set.
        /// </summary>
        private int _ForoshDefaultAnbarId;
        public int ForoshDefaultAnbarId
        {
            get { return this._ForoshDefaultAnbarId; }
            set { this._ForoshDefaultAnbarId = value; }
        }

        /// <summary>
        /// Same unlinked pairing as the Forosh pair: the flag and the id below are set separately.
        /// </summary>
        private bool _KharidHasDefaultAnbar;
        public bool KharidHasDefaultAnbar
        {
            get { return this._KharidHasDefaultAnbar; }
            set { this._KharidHasDefaultAnbar = value; }
        }
        private int _KharidDefaultAnbarId;
        public int KharidDefaultAnbarId
        {
            get { return this._KharidDefaultAnbarId; }
            set { this._KharidDefaultAnbarId = value; }
        }
        /// <summary>
        /// Same pairing rule as the Forosh pair. The Bar variants are separate fields, so changing
        /// ForoshDefaultAnbarId does not change BarForoshDefaultAnbarId.
        /// </summary>
        private bool _BarForoshHasDefaultAnbar;
        public bool BarForoshHasDefaultAnbar
        {
            get { return this._BarForoshHasDefaultAnbar; }
            set { this._BarForoshHasDefaultAnbar = value; }
        }
        private int _BarForoshDefaultAnbarId;
        public int BarForoshDefaultAnbarId
        {
            get { return this._BarForoshDefaultAnbarId; }
            set { this._BarForoshDefaultAnbarId = value; }
        }
        private bool _BarKharidHasDefaultAnbar;
        public bool BarKharidHasDefaultAnbar
        {
            get { return this._BarKharidHasDefaultAnbar; }
            set { this._BarKharidHasDefaultAnbar = value; }
        }
        private int _BarKharidDefaultAnbarId;
        public int BarKharidDefaultAnbarId
        {
            get { return this._BarKharidDefaultAnbarId; }
            set { this._BarKharidDefaultAnbarId = value; }
        }
        /// <summary>
        /// Same flag-and-id pairing. The id below stays 0 until it is assigned.
        /// </summary>
        private bool _ZayeatHasDefaultAnbar;
        public bool ZayeatHasDefaultAnbar
        {
            get { return this._ZayeatHasDefaultAnbar; }
            set { this._ZayeatHasDefaultAnbar = value; }
        }
        private int _ZayeatDefaultAnbarId;
        public int ZayeatDefaultAnbarId
        {
            get { return this._ZayeatDefaultAnbarId; }
            set { this._ZayeatDefaultAnbarId = value; }
        }
        private bool _MasrafiHasDefaultAnbar;
        public bool MasrafiHasDefaultAnbar
        {
            get { return this._MasrafiHasDefaultAnbar; }
            set { this._MasrafiHasDefaultAnbar = value; }
        }
        private int _MasrafiDefaultAnbarId;
        public int MasrafiDefaultAnbarId
        {
            get { return this._MasrafiDefaultAnbarId; }
            set { this._MasrafiDefaultAnbarId = value; }
        }
        /// <summary>
        /// Last of the seven pairs. As with the others, clearing the flag does not reset
        /// ForiDefaultAnbarId.
        /// </summary>
        private bool _ForiHasDefaultAnbar;
        public bool ForiHasDefaultAnbar
        {
            get { return this._ForiHasDefaultAnbar; }
            set { this._ForiHasDefaultAnbar = value; }
        }
        private int _ForiDefaultAnbarId;
        public int ForiDefaultAnbarId
        {
            get { return this._ForiDefaultAnbarId; }
            set { this._ForiDefaultAnbarId = value; }
        }
        /// <summary>
        /// Only a switch is stored here. No price is computed in this class, whatever the flag's
        /// value.
        /// </summary>
        private bool _GetPriceByTotalPrice;
        public bool GetPriceByTotalPrice
        {
            get { return this._GetPriceByTotalPrice; }
            set { this._GetPriceByTotalPrice = value; }
        }

        private bool _SelectUserInInvoice;
        public bool SelectUserInInvoice
        {
            get { return this._SelectUserInInvoice; }
            set { this._SelectUserInInvoice = value; }
        }

        private bool _FewInvoiceOfCustomerInInvoiceForm;
        public bool FewInvoiceOfCustomerInInvoiceForm
        {
            get { return this._FewInvoiceOfCustomerInInvoiceForm; }
            set { this._FewInvoiceOfCustomerInInvoiceForm = value; }
        }
        /// <summary>
        /// This flag and the one below are independent. Both may be true together, and the class
        /// neither enforces nor forbids any combination.
        /// </summary>
        private bool _NoDiscountAfterSayerGheymatha;
        public bool NoDiscountAfterSayerGheymatha
        {
            get { return this._NoDiscountAfterSayerGheymatha; }
            set { this._NoDiscountAfterSayerGheymatha = value; }
        }
        private bool _NoDiscountAfterChangeCustomerWithSellTypePrice;
        public bool NoDiscountAfterChangeCustomerWithSellTypePrice
        {
            get { return this._NoDiscountAfterChangeCustomerWithSellTypePrice; }
            set { this._NoDiscountAfterChangeCustomerWithSellTypePrice = value; }
        }

    }
}
