/*
 * Links a Vaseteh customer to a product with a decimal SahmVaseteh value. It keeps both the ids
 * and lazily created CustomerData and ProductData objects, plus a MyTimeStamp byte array that
 * starts null.
 */
namespace Telbelor.Model.Data
{
    public class VasetehLevelProductDATA
    {
        private int _VasetehLevelProductId;

        public int VasetehLevelProductId
        {
            get { return _VasetehLevelProductId; }
            set { _VasetehLevelProductId = value; }
        }

        private int _VasetehId;

        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }

        private CustomerData _theVaseteh;

        public CustomerData TheVaseteh
        {
            // The getter creates and keeps an empty CustomerData on first read when none was set,
            // so it never returns null and is not filled from VasetehId.
            get {
                if (_theVaseteh == null)
                {
                    _theVaseteh = new CustomerData();
                }
                return _theVaseteh; }
            set { _theVaseteh = value; }
        }

        private int _ProductId;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private ProductData _theProduct;

        public ProductData TheProduct
        {
            // TheProduct follows the same rule: an empty ProductData is made on demand and does
            // not follow ProductId.
            get {
                if (_theProduct == null)
                {
                    _theProduct = new ProductData();
                }
                return _theProduct; }
            set { _theProduct = value; }
        }

        private decimal _SahmVaseteh;

        public decimal SahmVaseteh
        {
            get { return _SahmVaseteh; }
            set { _SahmVaseteh = value; }
        }

        private byte[] _myTimeStamp = null;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}
