/*
 * Describes one item row linked by TolidFormulInFormulaId: its AnbarId and product, the product
 * code, a base unit and a chosen unit with their objects, two decimal quantities and a
 * description. Each id has a matching object that is created on first read, but the pairs are
 * never kept in step, so a caller that sets AnbarId must also set TheAnbar itself if it needs
 * both.
 */
namespace Telbelor.Model.Data
{
    public class TolidFormulInFormulaItemDATA
    {
        private int _TolidFormulInFormulaId;
        public  int  TolidFormulInFormulaId
        {
            get
            {
                return _TolidFormulInFormulaId;
            }
            set
            {
                _TolidFormulInFormulaId = value;
            }
        }
        private int _AnbarId;
        public  int  AnbarId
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
        AnbarDATA _theAnbar;
        public AnbarDATA TheAnbar
        {
            get
            {
                // When nothing was set, the getter returns a new empty AnbarDATA and keeps it, so
                // later reads see the same instance.
                if ((_theAnbar == null))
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
        ProductData _theProduct;
        public ProductData TheProduct
        {
            get
            {
                // TheProduct follows the same rule and creates an empty ProductData on first read
                // if none was assigned.
                if ((_theProduct == null))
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

        /// <summary>
        /// ProductCode is a separate string and is not read from TheProduct.
        /// </summary>
        private string _ProductCode;
        public string  ProductCode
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
        private int _BaseUOMId;
        public int  BaseUOMId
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
        /// TheBaseUOM and TheUOM are two separate fields, so even when BaseUOMId equals UOMId they
        /// hold different UOMData instances unless the caller assigns the same one to both.
        /// </summary>
        UOMData _theBaseUOM;
        public UOMData TheBaseUOM
        {
            get
            {
                if ((_theBaseUOM == null))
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
        UOMData _theUOM;
        public UOMData TheUOM
        {
            get
            {
                if ((_theUOM == null))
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

        /// <summary>
        /// FewInUOM and Few are stored independently; nothing here converts one into the other
        /// through the units, so the caller must set both.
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
        /// <summary>
        /// Description has no default and stays null until it is set.
        /// </summary>
        private string _Description;
        public string  Description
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
    }
}
