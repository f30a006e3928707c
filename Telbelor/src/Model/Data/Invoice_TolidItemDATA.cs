/*
 * Holds one line of an Invoice_Tolid. It has its own long key, the parent's int Invoice_TolidId,
 * and ids paired with lazily created objects for AnbarId, ProductId, BaseUOMId and UOMId.
 * Quantities are kept twice, as FewInUOM and Few, and nothing here converts one into the other.
 */
namespace Telbelor.Model.Data
{
    public class Invoice_TolidItemDATA
    {
        #region ==========Properties===================

        /// <summary>
        /// The item key is a long while the parent key is an int. The parent link is only this
        /// number, with no reference back to an Invoice_TolidDATA object.
        /// </summary>
        private long _Invoice_TolidItemId;
        public long Invoice_TolidItemId
        {
            get { return _Invoice_TolidItemId; }
            set { _Invoice_TolidItemId = value; }
        }

        private int _Invoice_TolidId;
        public int Invoice_TolidId
        {
            get { return _Invoice_TolidId; }
            set { _Invoice_TolidId = value; }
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
                // The first read creates and caches an empty AnbarDATA, so this getter never
                // returns null; the object stays independent of AnbarId.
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
                // This follows the same lazy rule as TheAnbar; ProductId and ProductCode are not
                // read or set by it.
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
        /// BaseUOMId/TheBaseUOM and UOMId/TheUOM are two separate pairs with separately cached
        /// UOMData objects, so reading one never fills the other.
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
        public UOMData TheUOM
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
        /// FewInUOM and Few are both stored exactly as given. Setting one leaves the other
        /// unchanged, so a caller that changes either must set the other itself if the two are to
        /// agree.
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
        /// AvePurchasePrice reads as 0 until set and is not computed here.
        /// </summary>
        private decimal _AvePurchasePrice;
        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        #endregion

    }
}
