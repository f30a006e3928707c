/*
 * Carries one item row of a parent record identified by GhabzId: its product keys, units, amounts,
 * description and an attached product object. All members are plain get/set properties. The only
 * logic is in TheProduct, which creates an empty ProductData on first read so it never returns
 * null.
 */
namespace Telbelor.Model.Data
{
    public class GhabzItemDATA
    {
        /// <summary>
        /// The item and parent ids are long, while AnbarId, ProductId and the unit ids are int.
        /// </summary>
        private long _GhabzItemId;
        private long _GhabzId;
        private int _AnbarId;
        private int _ProductId;
        private string _ProductCode;
        private int _BaseUOMId;
        private int _UOMId;
        private decimal _FewInUOM;
        /// <summary>
        /// Few, FewInUOM, Price and TotalPrice are independent fields; nothing here computes one
        /// from another, so callers must keep them consistent.
        /// </summary>
        private decimal _Few;
        private decimal _Price;
        private decimal _TotalPrice;
        private string _Description;
        private ProductData _theProduct;
        public long GhabzItemId
        {
            set { this._GhabzItemId = value; }
            get { return this._GhabzItemId; }
        }
        public long GhabzId
        {
            set { this._GhabzId = value; }
            get { return this._GhabzId; }
        }
        public int AnbarId
        {
            set { this._AnbarId = value; }
            get { return this._AnbarId; }
        }
        public int ProductId
        {
            set { this._ProductId = value; }
            get { return this._ProductId; }
        }
        public string ProductCode
        {
            set { this._ProductCode = value; }
            get { return this._ProductCode; }
        }
        public int BaseUOMId
        {
            set { this._BaseUOMId = value; }
            get { return this._BaseUOMId; }
        }
        public int UOMId
        {
            set { this._UOMId = value; }
            get { return this._UOMId; }
        }
        public decimal FewInUOM
        {
            set { this._FewInUOM = value; }
            get { return this._FewInUOM; }
        }
        public decimal Few
        {
            set { this._Few = value; }
            get { return this._Few; }
        }
        public decimal Price
        {
            set { this._Price = value; }
            get { return this._Price; }
        }
        public decimal TotalPrice
        {
            set { this._TotalPrice = value; }
            get { return this._TotalPrice; }
        }
        public string Description
        {
            set { this._Description = value; }
            get { return this._Description; }
        }
        /// <summary>
        /// It is not loaded from or kept in step with ProductId or ProductCode. Assigning null
        /// makes the next read create a fresh empty instance.
        /// </summary>
        public ProductData TheProduct
        {
            get
            {
                if (_theProduct == null)
                {
                    _theProduct = new ProductData();
                }
                return this._theProduct;
            }
            set { this._theProduct = value; }
        }
	}
}
