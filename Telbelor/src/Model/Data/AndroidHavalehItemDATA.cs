/*
 * Plain data holder for one item row: its own id, the parent HavalehId, AnbarId, product id and
 * code, base and chosen unit ids, and two decimal quantities. Beside each id sits a matching
 * object reference (TheAnbar, TheProduct, TheBaseUOM, TheUOM). These references have plain getters
 * with no lazy creation, so they are null until assigned, and nothing here keeps them in step with
 * their ids.
 */
namespace Telbelor.Model.Data
{
    public class AndroidHavalehItemDATA
    {
        private int _HavalehItemId;

        public int HavalehItemId
        {
            get { return _HavalehItemId; }
            set { _HavalehItemId = value; }
        }
        private int _HavalehId;

        public int HavalehId
        {
            get { return _HavalehId; }
            set { _HavalehId = value; }
        }
        private int _AnbarId;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        private int _ProductId;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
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
        private int _UOMId;

        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }
        /// <summary>
        /// FewInUOM and Few are stored side by side with no conversion between them in this class,
        /// so whoever sets one must set the other to match.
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
        /// Unlike the lazily created members of AndroidHavalehDATA, this getter returns null until
        /// assigned, so callers must check before dereferencing.
        /// </summary>
        private AnbarDATA _theAnbar;

        public AnbarDATA TheAnbar
        {
            get { return _theAnbar; }
            set { _theAnbar = value; }
        }
        private ProductData _theProduct;

        public ProductData TheProduct
        {
            get { return _theProduct; }
            set { _theProduct = value; }
        }
        /// <summary>
        /// TheBaseUOM and TheUOM are separate references for BaseUOMId and UOMId; they may point to
        /// the same unit, and nothing here checks either one against its id.
        /// </summary>
        private UOMData _theBaseUOM;

        public UOMData TheBaseUOM
        {
            get { return _theBaseUOM; }
            set { _theBaseUOM = value; }
        }
        private UOMData _theUOM;

        public UOMData TheUOM
        {
            get { return _theUOM; }
            set { _theUOM = value; }
        }
    }
}
