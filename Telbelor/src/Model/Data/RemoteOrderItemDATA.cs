/*
 * Holds one line of a remote order as plain settable values: ids tying it to its order, an
 * AnbarDATA and a product, plus quantity, price and description. Only TheAnbar and TheProduct
 * carry logic, creating an empty instance on first read so their getters never return null.
 */
namespace Telbelor.Model.Data
{
    public class RemoteOrderItemDATA
    {
        private int _RemoteOrderItemId;
        public int RemoteOrderItemId
        {
            get { return _RemoteOrderItemId; }
            set { _RemoteOrderItemId = value; }
        }

        /// <summary>
        /// RemoteOrderId links the line to its parent order by number only; no reference back to an
        /// order object is kept.
        /// </summary>
        private int _RemoteOrderId;
        public int RemoteOrderId
        {
            get { return _RemoteOrderId; }
            set { _RemoteOrderId = value; }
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

        /// <summary>
        /// TheAnbar and AnbarId are stored apart: setting AnbarId alone leaves this property
        /// reading an empty AnbarDATA.
        /// </summary>
        private AnbarDATA _theAnbar;
        public AnbarDATA TheAnbar
        {
            get
            {
                // A null field, whether never set or set to null, is replaced by a new AnbarDATA
                // on the next read.
                if (_theAnbar == null)
                    _theAnbar = new AnbarDATA();
                return _theAnbar;
            }
            set { _theAnbar = value; }
        }

        private ProductData _theProduct;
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

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private int _UOMId;
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// SubTotalPrice is not computed from Few and Price; with Few 3 and Price 10 it stays 0
        /// until a caller sets 30 or another value.
        /// </summary>
        private decimal _SubTotalPrice;
        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

    }
}
