/*
 * Holds one item row with ids, text, a quantity and a price, plus five references (ProductData,
 * AnbarDATA and four cake type objects) that are each created empty on first read, so none reads
 * as null. Each reference sits beside an int id, and no code here loads one from the other.
 * CakePicturePath turns null into "". The other members are plain get/set pairs.
 */
using Telbelor.Model.Data;

namespace Telbelor.Model.Data
{
    public class SefareshItemDATA
    {
        /// <summary>
        /// The item's own id is long, while SefareshId and every other id here are int.
        /// </summary>
        private long _SefareshItemId;

        public long SefareshItemId
        {
            get { return _SefareshItemId; }
            set { _SefareshItemId = value; }
        }

        private int _SefareshId;

        public int SefareshId
        {
            get { return _SefareshId; }
            set { _SefareshId = value; }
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
        /// TextOnCake and Description have no null guard, unlike CakePicturePath, so they read as
        /// null until set.
        /// </summary>
        private string _TextOnCake;

        public string TextOnCake
        {
            get { return _TextOnCake; }
            set { _TextOnCake = value; }
        }
        /// <summary>
        /// Few and Price are stored separately and no line total is computed. For example, Few 2
        /// and Price 150 still leave working out 300 to the caller.
        /// </summary>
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

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// The getter creates an empty ProductData on first read and keeps it. It is not filled
        /// from ProductId, so a fresh item has ProductId 0 and a blank product.
        /// </summary>
        private ProductData _theProduct;

        public ProductData TheProduct
        {
            get 
            {
                if (_theProduct == null)
                {
                    _theProduct = new ProductData();
                }
                return _theProduct; 
            }
            set { _theProduct = value; }
        }

        /// <summary>
        /// TheAnbar follows the same rule for AnbarDATA and AnbarId: the reference is never null,
        /// but it is blank until a loaded object is assigned.
        /// </summary>
        private AnbarDATA _TheAnbar;

        public AnbarDATA TheAnbar
        {
            get 
            {
                if (_TheAnbar == null)
                {
                    _TheAnbar = new AnbarDATA();
                }
                return _TheAnbar; 
            }
            set { _TheAnbar = value; }
        }

        /// <summary>
        /// Each of the four cake id/object pairs below works the same way. The id is a plain int,
        /// and the object is created empty on first read with no lookup by that id.
        /// </summary>
        private int _CakeKhamehTypeId;

        public int CakeKhamehTypeId
        {
            get { return _CakeKhamehTypeId; }
            set { _CakeKhamehTypeId = value; }
        }
        private CakeKhamehTypeDATA _theCakeKhamehType;

        public CakeKhamehTypeDATA TheCakeKhamehType
        {
            get
            {
                if (_theCakeKhamehType == null)
                {
                    _theCakeKhamehType = new CakeKhamehTypeDATA();
                }
                return _theCakeKhamehType;
            }
            set { _theCakeKhamehType = value; }
        }

        /// <summary>
        /// The CakeMaghzType pair is independent of the other cake pairs; setting one id changes no
        /// other member.
        /// </summary>
        private int _CakeMaghzTypeId;

        public int CakeMaghzTypeId
        {
            get { return _CakeMaghzTypeId; }
            set { _CakeMaghzTypeId = value; }
        }
        private CakeMaghzTypeDATA _theCakeMaghzType;

        public CakeMaghzTypeDATA TheCakeMaghzType
        {
            get
            {
                if (_theCakeMaghzType == null)
                {
                    _theCakeMaghzType = new CakeMaghzTypeDATA();
                }
                return _theCakeMaghzType;
            }
            set { _theCakeMaghzType = value; }
        }

        /// <summary>
        /// The CakeSponchType pair follows the same lazy rule.
        /// </summary>
        private int _CakeSponchTypeId;

        public int CakeSponchTypeId
        {
            get { return _CakeSponchTypeId; }
            set { _CakeSponchTypeId = value; }
        }
        private CakeSponchTypeDATA _theCakeSponchType;

        public CakeSponchTypeDATA TheCakeSponchType
        {
            get
            {
                if (_theCakeSponchType == null)
                {
                    _theCakeSponchType = new CakeSponchTypeDATA();
                }
                return _theCakeSponchType;
            }
            set { _theCakeSponchType = value; }
        }

        /// <summary>
        /// The CakeType pair is the last of the four and follows the same lazy rule.
        /// </summary>
        private int _CakeTypeId;

        public int CakeTypeId
        {
            get { return _CakeTypeId; }
            set { _CakeTypeId = value; }
        }
        private CakeTypeDATA _theCakeType;

        public CakeTypeDATA TheCakeType
        {
            get
            {
                if (_theCakeType == null)
                {
                    _theCakeType = new CakeTypeDATA();
                }
                return _theCakeType;
            }
            set { _theCakeType = value; }
        }

        private string _CakePicturePath;

        public string CakePicturePath
        {
            get
            {
                // A null path is replaced by "" and stored, so path checks on a fresh item see an
                // empty string rather than null.
                if (_CakePicturePath == null)
                {
                    _CakePicturePath = "";
                }
                return _CakePicturePath;
            }
            set { _CakePicturePath = value; }
        }

        /// <summary>
        /// MoshtariPicture is a plain flag. Nothing here ties it to CakePicturePath or clears one
        /// when the other is set.
        /// </summary>
        private bool _MoshtariPicture;

        public bool MoshtariPicture
        {
            get { return _MoshtariPicture; }
            set { _MoshtariPicture = value; }
        }
    }
}
