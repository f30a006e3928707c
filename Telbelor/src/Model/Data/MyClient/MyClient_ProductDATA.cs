/*
 * Holds one product record as plain get/set properties. It covers the ids ProductId, AnbarId,
 * UOMId, ProductSubGroupId, CountryId, BrandId and UserId; codes and names; SalePrice,
 * PurchasePrice, AvePurchasePrice, LastSalePrice and FirstPurchasePrice; VasetehPercent,
 * PercentDiscount, Maliat and Avarez; Picture bytes; PluNo, Tarazoee, WeightUnit and
 * BarcodeForScale; and MyTimeStamp. Four strings (Model, Description, ProductFanniCode and
 * BarcodeForScale) turn a null field into an empty string when read. All other strings stay null
 * until set. No property checks its value, so no relation between the prices or percentages is
 * enforced here.
 */
namespace Telbelor.Model.Data.MyClient
{
    public class MyClient_ProductDATA
    {
        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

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
        /// <summary>
        /// Model, like Description, ProductFanniCode and BarcodeForScale, stores the empty string
        /// the first time it is read while null, so a null assigned here reads back as "".
        /// </summary>
        public string Model
        {
            get
            {
                if (_Model == null)
                {
                    _Model = "";
                }
                return _Model;
            }
            set { _Model = value; }
        }
        /// <summary>
        /// P_Country has no such fallback and returns null on a new instance. It is stored
        /// separately from CountryId, so the two can disagree.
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
                if (_Description == null)
                {
                    _Description = "";
                }
                return _Description;
            }
            set { _Description = value; }
        }
        private byte[] _Picture;
        /// <summary>
        /// Picture keeps the array reference as given, so changes made to that array after
        /// assignment show through this property.
        /// </summary>
        public byte[] Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }
        private decimal _VasetehPercent;
        public decimal VasetehPercent
        {
            get { return _VasetehPercent; }
            set { _VasetehPercent = value; }
        }
        private bool _Include_MaliatAvarez;
        /// <summary>
        /// Include_MaliatAvarez is a flag stored beside Maliat and Avarez. None of these properties
        /// reads the others, so whatever the flag governs happens in the calling code.
        /// </summary>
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
                if (_ProductFanniCode == null)
                {
                    _ProductFanniCode = "";
                }
                return _ProductFanniCode;
            }
            set { _ProductFanniCode = value; }
        }
        private int _PluNo;
        /// <summary>
        /// PluNo, Tarazoee and WeightUnit default to 0, false and 0, and nothing here requires them
        /// to be set together.
        /// </summary>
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
                if (_BarcodeForScale == null)
                {
                    _BarcodeForScale = "";
                }
                return _BarcodeForScale;
            }
            set { _BarcodeForScale = value; }
        }
        private decimal _PercentDiscount;
        /// <summary>
        /// PercentDiscount, like VasetehPercent, is an unbounded decimal, so values below 0 or
        /// above 100 are accepted as given.
        /// </summary>
        public decimal PercentDiscount
        {
            get { return _PercentDiscount; }
            set { _PercentDiscount = value; }
        }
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
            get { return _TaminkonandehBarcode; }
            set { _TaminkonandehBarcode = value; }
        }
        private string _Taminkonandehcode;
        public string Taminkonandehcode
        {
            get { return _Taminkonandehcode; }
            set { _Taminkonandehcode = value; }
        }
        private decimal _AvePurchasePrice;
        /// <summary>
        /// The purchase prices are independent stored values. AvePurchasePrice is not computed here
        /// from PurchasePrice or FirstPurchasePrice.
        /// </summary>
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

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
    }
}
