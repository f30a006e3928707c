/*
 * Holds one invoice line: ids for the line, its invoice, an Anbar, a product and two units, with
 * quantities, prices, discount fields, Maliat, Avarez, two time strings and kitchen ids. TheAnbar,
 * TheProduct, TheBaseUOM and theUOM are created lazily: a read of a null one stores and returns a
 * new empty instance, so these getters never return null. ProductFanniCode, FirstTime and EndTime
 * swap a stored null for "" on read and keep the "". No amount is computed from another and no id
 * is synced with its object, so the code filling the line sets every value.
 */
namespace Telbelor.Model.Data
{
    public class SpeedInvoiceItemDATA
    {
        #region _SpeedInvoiceItemId
        private int _SpeedInvoiceItemId;
        public int SpeedInvoiceItemId
        {
            get
            {
                return _SpeedInvoiceItemId;
            }
            set
            {
                _SpeedInvoiceItemId = value;
            }
        }
        #endregion

        #region SpeedInvoiceId
        private int _SpeedInvoiceId;
        public int SpeedInvoiceId
        {
            get
            {
                return _SpeedInvoiceId;
            }
            set
            {
                _SpeedInvoiceId = value;
            }
        }
        #endregion

        #region _AnbarId
        private int _AnbarId;
        public int AnbarId
        {
            get
            {
                return _AnbarId;
            }
            set
            {
                _AnbarId = value;
            }
        }

        /// <summary>
        /// Reading while null creates and keeps a new AnbarDATA. AnbarId above is not read or
        /// changed when this happens or when the object is replaced, so the two can disagree.
        /// </summary>
        private AnbarDATA _theAnbar;
        public AnbarDATA TheAnbar
        {
            get
            {
                if(_theAnbar==null)
                {
                    _theAnbar = new AnbarDATA();
                }
                return _theAnbar;
            }
            set
            {
                _theAnbar = value;
            }
        }
        #endregion

        #region _ProductId
        private int _ProductId;
        public int ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                _ProductId = value;
            }
        }

        /// <summary>
        /// Built lazily the same way. Replacing it leaves ProductId and ProductCode untouched, and
        /// ProductCode is its own field, not read from this object.
        /// </summary>
        private ProductData _theProduct;
        public ProductData TheProduct
        {
            get
            {
                if(_theProduct==null)
                {
                    _theProduct = new ProductData();
                }
                return _theProduct;
            }
            set
            {
                _theProduct = value;
            }
        }
        #endregion

        #region _ProductCode
        private string _ProductCode;
        public string ProductCode
        {
            get
            {
                return _ProductCode;
            }
            set
            {
                _ProductCode = value;
            }
        }
        #endregion

        #region _ProductFanniCode
        private string _ProductFanniCode;
        public string ProductFanniCode
        {
            get
            {
                // A null value becomes "" on read and the "" is stored. After ProductFanniCode =
                // null, the next read returns "" and the field no longer holds null.
                if(_ProductFanniCode == null)
                {
                    _ProductFanniCode = "";
                }
                return _ProductFanniCode;
            }
            set
            {
                _ProductFanniCode = value;
            }
        }
        #endregion

        #region _BaseUOMId
        private int _BaseUOMId;
        public int BaseUOMId
        {
            get
            {
                return _BaseUOMId;
            }
            set
            {
                _BaseUOMId = value;
            }
        }

        /// <summary>
        /// BaseUOMId and UOMId each carry their own lazily built UOMData; no conversion between the
        /// two units happens here.
        /// </summary>
        private UOMData _theBaseUOM;
        public UOMData TheBaseUOM
        {
            get
            {
                if(_theBaseUOM ==null)
                {
                    _theBaseUOM = new UOMData();
                }
                return _theBaseUOM;
            }
            set
            {
                _theBaseUOM = value;
            }
        }
        #endregion

        #region _UOMId
        private int _UOMId;
        public int UOMId
        {
            get
            {
                return _UOMId;
            }
            set
            {
                _UOMId = value;
            }
        }

        /// <summary>
        /// Exposed as theUOM with a lower-case t, unlike TheBaseUOM, so any binding or reflection
        /// lookup by name must use that exact spelling.
        /// </summary>
        private UOMData _theUOM;
        public UOMData theUOM
        {
            get
            {
                if(_theUOM==null)
                {
                    _theUOM = new UOMData();
                }
                return _theUOM;
            }
            set
            {
                _theUOM = value;
            }
        }
        #endregion

        #region _FewInUOM
        /// <summary>
        /// FewInUOM and Few are separate decimals; setting one leaves the other as it was.
        /// </summary>
        private decimal _FewInUOM;
        public decimal FewInUOM
        {
            get
            {
                return _FewInUOM;
            }
            set
            {
                _FewInUOM = value;
            }
        }
        #endregion

        #region _Few
        private decimal _Few;
        public decimal Few
        {
            get
            {
                return _Few;
            }
            set
            {
                _Few = value;
            }
        }
        #endregion

        #region _Price
        private decimal _Price;
        public decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }
        #endregion

        #region _Description
        private string _Description;
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        #endregion

        #region _TotalPrice
        /// <summary>
        /// Stored, not computed: Few 3 and Price 100 leave TotalPrice at 0 until a caller sets it.
        /// </summary>
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get
            {
                return _TotalPrice;
            }
            set
            {
                _TotalPrice = value;
            }
        }
        #endregion

        #region _PurchasePrice
        /// <summary>
        /// PurchasePrice and AvePurchasePrice are set independently of Price; nothing here updates
        /// the average.
        /// </summary>
        private decimal _PurchasePrice;
        public decimal PurchasePrice
        {
            get
            {
                return _PurchasePrice;
            }
            set
            {
                _PurchasePrice = value;
            }
        }
        #endregion

        #region _AvePurchasePrice
        private decimal _AvePurchasePrice;
        public decimal AvePurchasePrice
        {
            get
            {
                return _AvePurchasePrice;
            }
            set
            {
                _AvePurchasePrice = value;
            }
        }
        #endregion

        #region _IsSaleWithDiscount
        /// <summary>
        /// A flag only. It does not gate DiscountPercent or DiscountValue, which keep whatever was
        /// assigned whether it is true or false.
        /// </summary>
        private bool _IsSaleWithDiscount;
        public bool IsSaleWithDiscount
        {
            get
            {
                return _IsSaleWithDiscount;
            }
            set
            {
                _IsSaleWithDiscount = value;
            }
        }
        #endregion
        #region _SubTotalPrice
        /// <summary>
        /// SubTotalPrice, DiscountPercent and DiscountValue are independent; none is recalculated
        /// when another one or Price changes.
        /// </summary>
        private decimal _SubTotalPrice;
        public decimal SubTotalPrice
        {
            get
            {
                return _SubTotalPrice;
            }
            set
            {
                _SubTotalPrice = value;
            }
        }
        #endregion

        #region _DiscountPercent
        private decimal _DiscountPercent;
        public decimal DiscountPercent
        {
            get
            {
                return _DiscountPercent;
            }
            set
            {
                _DiscountPercent = value;
            }
        }
        #endregion

        #region _DiscountValue
        private decimal _DiscountValue;
        public decimal DiscountValue
        {
            get
            {
                return _DiscountValue;
            }
            set
            {
                _DiscountValue = value;
            }
        }
        #endregion

        #region _FirstTime
        /// <summary>
        /// Held as a string, not a DateTime, so no time format is checked. A null is turned into ""
        /// on first read and stored, as with ProductFanniCode.
        /// </summary>
        private string _FirstTime;
        public string FirstTime
        {
            get
            {
                if (_FirstTime == null)
                {
                    _FirstTime = "";
                }
                return _FirstTime;
            }
            set
            {
                _FirstTime = value;
            }
        }
        #endregion

        #region _EndTime
        /// <summary>
        /// Same null-to-empty rule. Nothing compares it with FirstTime, so an end earlier than the
        /// start is stored as given.
        /// </summary>
        private string _EndTime;
        public string EndTime
        {
            get
            {
                if (_EndTime == null)
                {
                    _EndTime = "";
                }
                return _EndTime;
            }
            set
            {
                _EndTime = value;
            }
        }
        #endregion
        

        #region _OtherKitchen
        /// <summary>
        /// OtherKitchen and KitchenId are separate ints with no rule linking them; both read 0 on a
        /// new line.
        /// </summary>
        private int _OtherKitchen;
        public int OtherKitchen
        {
            get
            {
                return _OtherKitchen;
            }
            set
            {
                _OtherKitchen = value;
            }
        }
        #endregion

        #region _KitchenId
        private int _KitchenId;
        public int KitchenId
        {
            get
            {
                return _KitchenId;
            }
            set
            {
                _KitchenId = value;
            }
        }
        #endregion

        #region _Maliat
        /// <summary>
        /// Maliat and Avarez are stored decimals; neither is derived from SubTotalPrice or
        /// TotalPrice in this class.
        /// </summary>
        private decimal _Maliat;
        public decimal Maliat
        {
            get
            {
                return _Maliat;
            }
            set
            {
                _Maliat = value;
            }
        }
        #endregion



        #region _Avarez
        private decimal _Avarez;
        public decimal Avarez
        {
            get
            {
                return _Avarez;
            }
            set
            {
                _Avarez = value;
            }
        }
        #endregion

    }
}
