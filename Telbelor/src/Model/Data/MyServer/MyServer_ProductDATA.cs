/*
 * Holds one product record as a flat set of ids, codes, prices, rates, scale settings and a
 * picture. Six string members (Model, Description, ProductFanniCode, BarcodeForScale,
 * TaminkonandehBarcode, Taminkonandehcode) turn null into "" on read, while ProductCode,
 * ProductName and P_Country can still read as null. Related rows appear only as int ids, with no
 * object references, so nothing is built or loaded on read. Every other member is a plain get/set
 * pair.
 */
namespace Telbelor.Model.Data.MyServer
{
    public class MyServer_ProductDATA
    {
        private int _ProductId;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        /// <summary>
        /// AnbarId, UOMId, ProductSubGroupId, CountryId, BrandId and UserId are bare ints with no
        /// matching object member. Code that needs the related rows must look them up by these ids,
        /// and 0 is the value they read before being set.
        /// </summary>
        private int _AnbarId;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        private int _UOMId;

        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }
        /// <summary>
        /// ProductCode and ProductName have no null guard, so string calls on them need a null
        /// check, unlike Model and Description.
        /// </summary>
        private string _ProductCode;

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        private string _ProductName;

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        private decimal _SalePrice;

        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }
        private bool _IsActive;

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        private string _Model;

        public string Model
        {
            get
            {
                // A null field is replaced by "" and written back, so after the first read the
                // field holds "" even if null was assigned. Assigning null again is undone by the
                // next read. Example: after Model = null, Model.Length gives 0 rather than
                // throwing.
                if (_Model == null)
                {
                    _Model = "";
                }
                return _Model;
            }
            set { _Model = value; }
        }
        /// <summary>
        /// P_Country is text with no null guard and sits beside the int CountryId. Nothing here
        /// keeps the two in step.
        /// </summary>
        private string _P_Country;

        public string P_Country
        {
            get { return _P_Country; }
            set { _P_Country = value; }
        }
        private string _Description;

        public string Description
        {
            get
            {
                // Same null-to-"" rule as Model, so Description is never null when read through
                // the property.
                if (_Description == null)
                {
                    _Description = "";
                }
                return _Description;
            }
            set { _Description = value; }
        }

        /// <summary>
        /// Picture is a raw byte array stored and returned by reference, null until set.
        /// </summary>
        private byte[] _Picture;

        public byte[] Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }
        /// <summary>
        /// VasetehPercent, Maliat, Avarez and PercentDiscount are decimals stored as given, with no
        /// range check. No price is derived from them in this class.
        /// </summary>
        private decimal _VasetehPercent;

        public decimal VasetehPercent
        {
            get { return _VasetehPercent; }
            set { _VasetehPercent = value; }
        }
        /// <summary>
        /// Include_MaliatAvarez is only a flag. No tax amount is computed from it or from Maliat
        /// and Avarez here.
        /// </summary>
        private bool _Include_MaliatAvarez;

        public bool Include_MaliatAvarez
        {
            get { return _Include_MaliatAvarez; }
            set { _Include_MaliatAvarez = value; }
        }
        private decimal _Maliat;

        public decimal Maliat
        {
            get { return _Maliat; }
            set { _Maliat = value; }
        }
        private decimal _Avarez;

        public decimal Avarez
        {
            get { return _Avarez; }
            set { _Avarez = value; }
        }

        private string _ProductFanniCode;

        public string ProductFanniCode
        {
            get 
            {
                // Same null-to-"" rule, so comparing ProductFanniCode with a literal cannot throw
                // on a fresh object.
                if (_ProductFanniCode == null)
                {
                    _ProductFanniCode = "";
                }
                return _ProductFanniCode; 
            }
            set { _ProductFanniCode = value; }
        }

        /// <summary>
        /// PluNo, Tarazoee, WeightUnit and BarcodeForScale are independent. Setting Tarazoee
        /// neither requires nor fills the others, and WeightUnit is a bare int with no allowed
        /// values listed here.
        /// </summary>
        private int _PluNo;

        public int PluNo
        {
            get { return _PluNo; }
            set { _PluNo = value; }
        }
        private bool _Tarazoee;

        public bool Tarazoee
        {
            get { return _Tarazoee; }
            set { _Tarazoee = value; }
        }
        private int _WeightUnit;

        public int WeightUnit
        {
            get { return _WeightUnit; }
            set { _WeightUnit = value; }
        }
        private string _BarcodeForScale;

        public string BarcodeForScale
        {
            get 
            {
                // Same null-to-"" rule as the other guarded strings.
                if (_BarcodeForScale == null)
                {
                    _BarcodeForScale = "";
                }
                return _BarcodeForScale; 
            }
            set { _BarcodeForScale = value; }
        }
        private decimal _PercentDiscount;

        public decimal PercentDiscount
        {
            get { return _PercentDiscount; }
            set { _PercentDiscount = value; }
        }
        /// <summary>
        /// The byte array is returned as the held instance, null until set.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        private int _ProductSubGroupId;

        public int ProductSubGroupId
        {
            get { return _ProductSubGroupId; }
            set { _ProductSubGroupId = value; }
        }
        private int _CountryId;

        public int CountryId
        {
            get { return _CountryId; }
            set { _CountryId = value; }
        }
        private int _BrandId;

        public int BrandId
        {
            get { return _BrandId; }
            set { _BrandId = value; }
        }

        private string _TaminkonandehBarcode;

        public string TaminkonandehBarcode
        {
            get 
            {
                // Both Taminkonandeh strings follow the null-to-"" rule, so each reads as "" until
                // a value is assigned.
                if (_TaminkonandehBarcode == null)
                {
                    _TaminkonandehBarcode = "";
                }
                return _TaminkonandehBarcode; 
            }
            set { _TaminkonandehBarcode = value; }
        }
        private string _Taminkonandehcode;

        public string Taminkonandehcode
        {
            get 
            {
                if (_Taminkonandehcode == null)
                {
                    _Taminkonandehcode = "";
                }
                return _Taminkonandehcode; 
            }
            set { _Taminkonandehcode = value; }
        }
        /// <summary>
        /// AvePurchasePrice, PurchasePrice, LastSalePrice and FirstPurchasePrice are stored apart
        /// from SalePrice. None is derived from another here, so updating one leaves the rest
        /// unchanged.
        /// </summary>
        private decimal _AvePurchasePrice;

        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }
        private decimal _PurchasePrice;

        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }
        private decimal _LastSalePrice;

        public decimal LastSalePrice
        {
            get { return _LastSalePrice; }
            set { _LastSalePrice = value; }
        }
        private decimal _FirstPurchasePrice;

        public decimal FirstPurchasePrice
        {
            get { return _FirstPurchasePrice; }
            set { _FirstPurchasePrice = value; }
        }

        /// <summary>
        /// UserId is a plain int with no reference object, 0 until set.
        /// </summary>
        private int _UserId;

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
    }
}
