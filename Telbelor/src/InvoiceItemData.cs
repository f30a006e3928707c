/*
 * Holds the values of one invoice line as plain properties, with no calculation linking them:
 * setting Few, price or a discount leaves SubTotalPrice and TotalPrice unchanged, so whoever fills
 * the object must set every derived amount. Each related-object property (anbar, product, units,
 * expense center, sarfasl) creates and keeps an empty instance on first read, so those reads never
 * return null. Description and SeriSakht read as an empty string when unset, and Arz and Tool read
 * as 1 when zero. PExpireDate fills itself from the current date through CommonDA when it holds
 * the default value or a year before 1754.
 */
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor
{
    /// <summary>
    /// Each property reads and writes its own private field. Getters that replace a missing value
    /// also store the replacement, so a read can change the object's state, and later reads see the
    /// same instance or value.
    /// </summary>
    public class InvoiceItemData
    {
        public decimal PercentFromKharid
        {
            get { return _PercentFromKharid; }
            set { _PercentFromKharid = value; }
        }

        private decimal _PercentFromKharid;

        /// <summary>
        /// The line's own key is a long, while InvoiceId, ProductId and the other keys are int, so
        /// assigning it to an int variable needs an explicit cast.
        /// </summary>
        public long InvoiceItemId
        {
            get { return _InvoiceItemId; }
            set { _InvoiceItemId = value; }
        }

        private long _InvoiceItemId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        private int _InvoiceId;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        private int _AnbarId;

        public AnbarDATA TheAnbar
        {
            get
            {
                // A null field, whether never set or set to null through the setter, is replaced
                // here by a new AnbarDATA. A caller therefore cannot tell a missing anbar from an
                // empty one by checking for null.
                if (_theAnbar == null)
                { _theAnbar = new AnbarDATA(); }
                return _theAnbar;
            }
            set { _theAnbar = value; }
        }

        private AnbarDATA _theAnbar;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private int _ProductId;

        /// <summary>
        /// The instance is not loaded from ProductId: the getter only creates an empty ProductData,
        /// so ProductId and TheProduct are separate and callers must keep them in agreement.
        /// </summary>
        public ProductData TheProduct
        {
            get
            {
                if (_theProduct == null)
                { _theProduct = new ProductData(); }
                return _theProduct;
            }
            set { _theProduct = value; }
        }

        private ProductData _theProduct;

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private string _ProductCode;

        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }

        private string _ProductFanniCode;

        public int BaseUOMId
        {
            get { return _BaseUOMId; }
            set { _BaseUOMId = value; }
        }

        private int _BaseUOMId;

        /// <summary>
        /// TheBaseUOM, theUOM and TheUOM2 each keep their own UOMData field, so reading one never
        /// fills another, even when BaseUOMId, UOMId and UOMId2 hold the same id.
        /// </summary>
        public UOMData TheBaseUOM
        {
            get
            {
                if (_theBaseUOM == null)
                { _theBaseUOM = new UOMData(); }
                return _theBaseUOM;
            }
            set { _theBaseUOM = value; }
        }

        private UOMData _theBaseUOM;

        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        private int _UOMId;

        public UOMData theUOM
        {
            get
            {
                if (_theUOM == null)
                { _theUOM = new UOMData(); }
                return _theUOM;
            }
            set { _theUOM = value; }
        }

        private UOMData _theUOM;

        /// <summary>
        /// FewInUOM and Few are stored independently, and nothing here converts one to the other
        /// through the unit ids.
        /// </summary>
        public decimal FewInUOM
        {
            get { return _FewInUOM; }
            set { _FewInUOM = value; }
        }

        private decimal _FewInUOM;

        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        private decimal _Few;

        public decimal price
        {
            get { return _price; }
            set { _price = value; }
        }

        private decimal _price;

        public decimal DiscountPercent
        {
            get { return _DiscountPercent; }
            set { _DiscountPercent = value; }
        }

        private decimal _DiscountPercent;

        public decimal DiscountValue
        {
            get { return _DiscountValue; }
            set { _DiscountValue = value; }
        }

        private decimal _DiscountValue;

        /// <summary>
        /// SubTotalPrice and TotalPrice are stored, not computed from price, Few, DiscountPercent
        /// or DiscountValue, so changing those inputs leaves the totals stale until a caller sets
        /// them again.
        /// </summary>
        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        private decimal _SubTotalPrice;

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private decimal _TotalPrice;

        public string Description
        {
            get
            {
                // A null description is stored as an empty string on first read, so callers can
                // use string methods on the result without a null check. Setting null again is
                // undone by the next read.
                if (_Description == null)
                { _Description = ""; }
                return _Description;
            }
            set { _Description = value; }
        }

        private string _Description;

        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }

        private decimal _PurchasePrice;

        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }

        private decimal _AvePurchasePrice;

        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }

        private int _VasetehId;

        public decimal SahmVaseteh
        {
            get { return _SahmVaseteh; }
            set { _SahmVaseteh = value; }
        }

        private decimal _SahmVaseteh;

        public decimal Porsant
        {
            get { return _Porsant; }
            set { _Porsant = value; }
        }

        private decimal _Porsant;

        public decimal LastPhiForosh
        {
            get { return _LastPhiForosh; }
            set { _LastPhiForosh = value; }
        }

        private decimal _LastPhiForosh;

        public int ExpenseCenterId
        {
            get { return _ExpenseCenterId; }
            set { _ExpenseCenterId = value; }
        }

        private int _ExpenseCenterId;

        public ExpenseCenterDATA TheExpenseCenter
        {
            get
            {
                if (_theExpenseCenter == null)
                { _theExpenseCenter = new ExpenseCenterDATA(); }
                return _theExpenseCenter;
            }
            set { _theExpenseCenter = value; }
        }

        private ExpenseCenterDATA _theExpenseCenter;

        public int SarfaslMHazinehId
        {
            get { return _SarfaslMHazinehId; }
            set { _SarfaslMHazinehId = value; }
        }

        private int _SarfaslMHazinehId;

        /// <summary>
        /// TheSarfaslMHazineh, TheSarfaslForHazinehZayeat and TheSarfaslForMasrafi each hold a
        /// separate SarfaslDATA created on demand, independent of their matching id properties.
        /// </summary>
        public SarfaslDATA TheSarfaslMHazineh
        {
            get
            {
                if (_TheSarfaslMHazineh == null)
                { _TheSarfaslMHazineh = new SarfaslDATA(); }
                return _TheSarfaslMHazineh;
            }
            set { _TheSarfaslMHazineh = value; }
        }

        private SarfaslDATA _TheSarfaslMHazineh;

        public int UOMId2
        {
            get { return _UOMId2; }
            set { _UOMId2 = value; }
        }

        private int _UOMId2;

        public UOMData TheUOM2
        {
            get
            {
                if (_theUOM2 == null)
                { _theUOM2 = new UOMData(); }
                return _theUOM2;
            }
            set { _theUOM2 = value; }
        }

        private UOMData _theUOM2;

        public decimal UOM2Value
        {
            get { return _UOM2Value; }
            set { _UOM2Value = value; }
        }

        private decimal _UOM2Value;

        public decimal Maliat
        {
            get { return _Maliat; }
            set { _Maliat = value; }
        }

        private decimal _Maliat;

        public decimal Avarez
        {
            get { return _Avarez; }
            set { _Avarez = value; }
        }

        private decimal _Avarez;

        public int SarfaslIdForHazinehZayeat
        {
            get { return _SarfaslIdForHazinehZayeat; }
            set { _SarfaslIdForHazinehZayeat = value; }
        }

        private int _SarfaslIdForHazinehZayeat;

        public SarfaslDATA TheSarfaslForHazinehZayeat
        {
            get
            {
                if (_theSarfaslForHazinehZayeat == null)
                { _theSarfaslForHazinehZayeat = new SarfaslDATA(); }
                return _theSarfaslForHazinehZayeat;
            }
            set { _theSarfaslForHazinehZayeat = value; }
        }

        private SarfaslDATA _theSarfaslForHazinehZayeat;

        public string SeriSakht
        {
            get
            {
                // Same empty-string default as Description.
                if (_SeriSakht == null)
                { _SeriSakht = ""; }
                return _SeriSakht;
            }
            set { _SeriSakht = value; }
        }

        private string _SeriSakht;

        public System.DateTime PExpireDate
        {
            get
            {
                // The year test alone catches default(DateTime), whose year is 1, whatever format
                // ToString uses for the current culture. The string comparison only matches when
                // that format prints the date part as 01/01/0001. Any year before 1754 is also
                // treated as unset.
                if (_PExpireDate.ToString().Substring(0,10) == "01/01/0001"||_PExpireDate.Year<1754)
                {
                    // Today's date goes through MiladiToShamsi and back through ShamsiToMiladi,
                    // and the result is stored in the field. The first read therefore fixes the
                    // value, and later reads return it unchanged even on another day.
                    CommonDA cDA = new CommonDA();
                    _PExpireDate = cDA.ShamsiToMiladi(cDA.MiladiToShamsi(System.DateTime.Now));
                }
                return _PExpireDate;
            }
            set { _PExpireDate = value; }
        }
        /// <summary>
        /// Holds default(DateTime) until it is set or first read, and the getter above may
        /// overwrite it.
        /// </summary>
        private System.DateTime _PExpireDate;

        public int SarfaslIdForMasrafi
        {
            get { return _SarfaslIdForMasrafi; }
            set { _SarfaslIdForMasrafi = value; }
        }

        private int _SarfaslIdForMasrafi;

        public SarfaslDATA TheSarfaslForMasrafi
        {
            get
            {
                if (_theSarfaslForMasrafi == null)
                { _theSarfaslForMasrafi = new SarfaslDATA(); }
                return _theSarfaslForMasrafi;
            }
            set { _theSarfaslForMasrafi = value; }
        }

        private SarfaslDATA _theSarfaslForMasrafi;
        /// <summary>
        /// Stored independently of Maliat and Avarez, so changing either of those does not update
        /// this amount.
        /// </summary>
        public decimal PhiTamamShodehAfterMaliatAvarez
        {
            get { return _PhiTamamShodehAfterMaliatAvarez; }
            set { _PhiTamamShodehAfterMaliatAvarez = value; }
        }

        private decimal _PhiTamamShodehAfterMaliatAvarez;

        public decimal PhiForoshInKharidInvoice
        {
            get { return _PhiForoshInKharidInvoice; }
            set { _PhiForoshInKharidInvoice = value; }
        }

        private decimal _PhiForoshInKharidInvoice;

        public decimal TimeWork
        {
            get { return _TimeWork; }
            set { _TimeWork = value; }
        }

        private decimal _TimeWork;

        public int MohlatTasviyeh
        {
            get { return _MohlatTasviyeh; }
            set { _MohlatTasviyeh = value; }
        }

        private int _MohlatTasviyeh;

        public decimal Vazn
        {
            get { return _Vazn; }
            set { _Vazn = value; }
        }
        private decimal _Vazn;

        /// <summary>
        /// FewBox is an int while Few is decimal, and the two are not linked here.
        /// </summary>
        public int FewBox
        {
            get { return _FewBox; }
            set { _FewBox = value; }
        }
        private int _FewBox;

        public decimal Mazad
        {
            get { return _Mazad; }
            set { _Mazad = value; }
        }
        private decimal _Mazad;

        public decimal Kasri
        {
            get { return _Kasri; }
            set { _Kasri = value; }
        }
        private decimal _Kasri;

        public int ProductOrderId
        {
            get { return _ProductOrderId; }
            set { _ProductOrderId = value; }
        }
        private int _ProductOrderId;

        public int ProductOrderItemId
        {
            get { return _ProductOrderItemId; }
            set { _ProductOrderItemId = value; }
        }
        private int _ProductOrderItemId;

        /// <summary>
        /// ProductArea is backed by _Area, not by a field named after the property.
        /// </summary>
        public decimal ProductArea
        {
            get { return _Area; }
            set { _Area = value; }
        }
        private decimal _Area;

        public decimal ArzBoresh
        {
            get { return _ArzBoresh; }
            set { _ArzBoresh = value; }
        }
        /// <summary>
        /// Unlike Arz, ArzBoresh has no default and reads as 0 when unset.
        /// </summary>
        private decimal _ArzBoresh;

        public decimal Arz
        {
            get {
                // Zero is replaced by 1 and stored, so Arz can never be read back as 0. For
                // example, setting Arz to 0 and then reading it gives 1, while a negative value or
                // 0.5 passes through unchanged.
                if (_Arz==0)
                { _Arz = 1; }
                return _Arz; }
            set { _Arz = value; }
        }
        private decimal _Arz;

        public decimal Tool
        {
            get {
                // Same rule as Arz: a stored 0 becomes 1 on read, so when Arz and Tool are both
                // left at 0, both read as 1.
                if (_Tool == 0)
                { _Tool = 1; }
                return _Tool; }
            set { _Tool = value; }
        }
        private decimal _Tool;

        public decimal MasrafkonandehPrice
        {
            get { return _MasrafkonandehPrice; }
            set { _MasrafkonandehPrice = value; }
        }
        private decimal _MasrafkonandehPrice;


    }
}
