/*
 * Holds one product's record as a plain in-memory object, with no loading, saving or computing of
 * its own. Most members are a private field behind a get/set property that stores and returns the
 * value unchanged. Related records are kept twice: once as an integer id, and once as an object
 * held in its own field. Those object getters, the serial list and several string getters fill in
 * a default on the first read, so callers get an empty object, list or string in place of null. No
 * member reads or writes another member's field, so ids, objects and prices stay consistent only
 * as far as the caller keeps them so.
 */
using System;
using System.Collections.Generic;

namespace Telbelor
{
    /// <summary>
    /// A new instance starts with every number at 0, every bool false, and every string, array,
    /// list and related object null in its field. The lazy getters below hide that null on first
    /// read, but the plain string and array properties do not.
    /// </summary>
    public class ProductData
    {
        private int _ProductId;
        private int _AnbarId;
        /// <summary>
        /// Held apart from _AnbarId. Assigning either one leaves the other unchanged, so an id of 5
        /// can sit beside an empty AnbarDATA until the caller copies the id across.
        /// </summary>
        private Model.Data.AnbarDATA _theAnbar;
        private int _ProductSubGroupId;
        private Model.Data.ProductSubGroupDATA _theProductSubGroup;
        private int _UOMId;
        private UOMData _theUOM;
        /// <summary>
        /// Plain string field with no default, so ProductCode reads as null until a value is set.
        /// </summary>
        private string _ProductCode;
        private string _ProductName;
        private decimal _FirstPurchasePrice;
        private decimal _AvePurchasePrice;
        private decimal _PurchasePrice;
        private decimal _SalePrice;
        private bool _IsActive;
        private string _Model;
        private string _P_Country;
        private string _Description;
        /// <summary>
        /// Holds whatever array reference the setter was given. The same array object is handed
        /// back on every read.
        /// </summary>
        private Byte[] _Picture;
        private decimal _LastSalePrice;
        /// <summary>
        /// Exposed as MyTimeStamp. It is only stored and returned, and nothing in this class
        /// compares or changes it.
        /// </summary>
        private byte[] _myTimeStamp;
        /// <summary>
        /// Created as an empty List on the first read of TheProduct_Sarial if still null. It is one
        /// shared list per instance.
        /// </summary>
        private IList<Model.Data.Product_SerialDATA> _theProduct_Sarial;
        private int _SarfaslIdForKhadamat;
        private Model.Data.SarfaslDATA _thesarfaslForKhadamat;
        private int _UserId;
        private int _KitchenId;
        private Model.Data.KitchenDATA _TheKitchen;
        private int _PlaceId;
        private decimal _VasetehPercent;
        private bool _IsSaleWithDiscount;
        private decimal _SalePriceWithDiscount;
        private int _SoodType;
        private bool _Personeli;
        private bool _Tarazoee;
        private int _WeightUnit;
        private int _PluNo;
        private int _UOMId2;
        private decimal _UOM2Value;
        private bool _Include_MaliatAvarez;
        private decimal _Maliat;
        private decimal _Avarez;
        private int _SarfaslIdForHazinehZayeat;
        private Model.Data.SarfaslDATA _theSarfaslForHazinehZayeat;
        /// <summary>
        /// This field and the other strings read through a null-to-empty getter (_Makan,
        /// _ProductSize, _ProductColor, _TaminkonandehBarcode, _Taminkonandehcode, _Jens) return ""
        /// and keep it. _ProductCode, _ProductName, _BarcodeForScale, _ProductSizeCode and
        /// _ProductColorCode have no such getter and can return null.
        /// </summary>
        private string _ProductFanniCode;
        private string _BarcodeForScale;
        private string _Makan;
        private decimal _PercentDiscount;
        private int _SarfaslIdForMasrafi;
        private Model.Data.SarfaslDATA _theSarfaslForMasrafi;
        private decimal _PhiTamamShodehAfterMaliatAvarez;
        private string _ProductSize;
        private string _ProductColor;
        private int _SortCode;
        private int _SarfaslIdForForosh;
        private Model.Data.SarfaslDATA _theSarfaslIdForForosh;
        private int _SarfaslIdForKharid;
        private Model.Data.SarfaslDATA _theSarfaslIdForKharid;
        private int _SarfaslIdForBarForosh;
        private Model.Data.SarfaslDATA _theSarfaslIdForBarForosh;
        private int _SarfaslIdForBarKharid;
        private Model.Data.SarfaslDATA _theSarfaslIdForBarKharid;
        private int _MohlatTasviyeh;
        private bool _HasOtherKitchen;
        private int _OtherKitchenId;
        private Model.Data.KitchenDATA _theOtherKitchen;
        private decimal _Vazn;
        private int _CountryId;
        private Model.Data.CountryDATA _TheCountry;
        private int _BrandId;
        private Model.Data.BrandDATA _TheBrand;
        private string _TaminkonandehBarcode;
        private string _Taminkonandehcode;
        private int _PagePLU;
        private int _PLUKey;
        private bool _ForFishPrinting;
        /// <summary>
        /// Backing field for the ProductArea property, so the field name and property name differ.
        /// </summary>
        private decimal _Area;
        private decimal _MasrafkonandehPrice;
        private decimal _Tool;
        private decimal _Arz;
        private string _Jens;
        private bool _PaperOfChap;
        private bool _IsCake;
        private decimal _DiscountValue;
        private bool _ForceDiscountByValue;
        private string _ProductSizeCode;
        private string _ProductColorCode;
        private int _SectionOfDibal;

        public decimal LastSalePrice
        {
            get { return _LastSalePrice; }
            set { _LastSalePrice = value; }
        }
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        /// <summary>
        /// Never returns null. On the first read with no object assigned, it builds an empty
        /// AnbarDATA, keeps it, and returns that same object on later reads until it is replaced.
        /// </summary>
        public Model.Data.AnbarDATA TheAnbar
        {
            get 
            {
                // This check is the only place the default object is made. Without it, callers
                // reading members of TheAnbar on a fresh instance would hit a null reference.
                if (_theAnbar == null)
                {
                    _theAnbar = new Model.Data.AnbarDATA();
                }
                return _theAnbar; 
            }
            // Accepts null. The next read then builds a new empty AnbarDATA, so p.TheAnbar = null
            // followed by a read gives a fresh object while AnbarId keeps its earlier value.
            set { _theAnbar = value; }
        }

        public int ProductSubGroupId
        {
            get { return _ProductSubGroupId; }
            set { _ProductSubGroupId = value; }
        }

        /// <summary>
        /// Same lazy pattern as TheAnbar: an empty ProductSubGroupDATA is made on first read.
        /// ProductSubGroupId is not filled from it or into it.
        /// </summary>
        public Model.Data.ProductSubGroupDATA theProductSubGroup
        {
            get 
            { 
                if(_theProductSubGroup==null)
                {
                    _theProductSubGroup = new Model.Data.ProductSubGroupDATA();
                }
                return _theProductSubGroup; }
            set { _theProductSubGroup = value; }
        }

        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        /// <summary>
        /// Lazily creates an empty UOMData on first read. UOMId and UOMId2 are kept apart from it
        /// and are never read here.
        /// </summary>
        public UOMData theUOM
        {
            get
            {
                if (_theUOM == null)
                {
                    _theUOM = new UOMData();
                }
                return _theUOM;
            }
            set { _theUOM = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public decimal FirstPurchasePrice
        {
            get { return _FirstPurchasePrice; }
            set { _FirstPurchasePrice = value; }
        }

        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }

        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }

        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        public string P_Country
        {
            get { return _P_Country; }
            set { _P_Country = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// Returns the stored array itself, not a copy, so a caller writing into the returned bytes
        /// changes what later reads return.
        /// </summary>
        public byte[] Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }

        public int SarfaslIdForKhadamat
        {
            get { return _SarfaslIdForKhadamat; }
            set { _SarfaslIdForKhadamat = value; }
        }

        /// <summary>
        /// An empty SarfaslDATA is created on first read if none was assigned. SarfaslIdForKhadamat
        /// is a separate int that this getter does not consult.
        /// </summary>
        public Model.Data.SarfaslDATA thesarfaslForKhadamat
        {
            get
            {
                if(_thesarfaslForKhadamat==null)
                {
                    _thesarfaslForKhadamat = new Model.Data.SarfaslDATA();
                }
                return _thesarfaslForKhadamat; }
            set { _thesarfaslForKhadamat = value; }
        }

        public int KitchenId
        {
            get { return _KitchenId; }
            set { _KitchenId = value; }
        }

        /// <summary>
        /// Creates an empty KitchenDATA on first read and returns the same instance afterwards.
        /// KitchenId is never set from it.
        /// </summary>
        public Model.Data.KitchenDATA TheKitchen
        {
            get
            {
                if (_TheKitchen == null)
                {
                    _TheKitchen = new Model.Data.KitchenDATA();
                }
                return _TheKitchen;
            }
            set { _TheKitchen = value; }
        }

        public int PlaceId
        {
            get { return _PlaceId; }
            set { _PlaceId = value; }
        }

        public decimal VasetehPercent
        {
            get { return _VasetehPercent; }
            set { _VasetehPercent = value; }
        }

        /// <summary>
        /// Like Picture, it hands back the stored array reference, so changes to its bytes affect
        /// this instance.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public bool IsSaleWithDiscount
        {
            get { return _IsSaleWithDiscount; }
            set { _IsSaleWithDiscount = value; }
        }

        /// <summary>
        /// Stored as given. It is not worked out from SalePrice, PercentDiscount or DiscountValue,
        /// so the caller must set it whenever those change.
        /// </summary>
        public decimal SalePriceWithDiscount
        {
            get { return _SalePriceWithDiscount; }
            set { _SalePriceWithDiscount = value; }
        }

        public int SoodType
        {
            get { return _SoodType; }
            set { _SoodType = value; }
        }

        public bool Personeli
        {
            get { return _Personeli; }
            set { _Personeli = value; }
        }

        public bool Tarazoee
        {
            get { return _Tarazoee; }
            set { _Tarazoee = value; }
        }

        public int WeightUnit
        {
            get { return _WeightUnit; }
            set { _WeightUnit = value; }
        }

        public int PluNo
        {
            get { return _PluNo; }
            set { _PluNo = value; }
        }

        public int UOMId2
        {
            get { return _UOMId2; }
            set { _UOMId2 = value; }
        }

        public decimal UOM2Value
        {
            get { return _UOM2Value; }
            set { _UOM2Value = value; }
        }

        /// <summary>
        /// A flag stored alongside Maliat and Avarez. No price in this class is adjusted by it or
        /// by those two values.
        /// </summary>
        public bool Include_MaliatAvarez
        {
            get { return _Include_MaliatAvarez; }
            set { _Include_MaliatAvarez = value; }
        }

        public decimal Maliat
        {
            get { return _Maliat; }
            set { _Maliat = value; }
        }

        public decimal Avarez
        {
            get { return _Avarez; }
            set { _Avarez = value; }
        }

        public int SarfaslIdForHazinehZayeat
        {
            get { return _SarfaslIdForHazinehZayeat; }
            set { _SarfaslIdForHazinehZayeat = value; }
        }

        /// <summary>
        /// Lazily builds an empty SarfaslDATA on first read, separate from the int
        /// SarfaslIdForHazinehZayeat.
        /// </summary>
        public Model.Data.SarfaslDATA TheSarfaslForHazinehZayeat
        {
            get
            {
                if(_theSarfaslForHazinehZayeat==null)
                {
                    _theSarfaslForHazinehZayeat = new Model.Data.SarfaslDATA();
                }
                return _theSarfaslForHazinehZayeat; }
            set { _theSarfaslForHazinehZayeat = value; }
        }

        /// <summary>
        /// Turns a null field into "" and stores it. Setting null and reading again therefore
        /// returns "", and the field then holds "" too.
        /// </summary>
        public string ProductFanniCode
        {
            get
            {
                if(_ProductFanniCode==null)
                {
                    _ProductFanniCode = "";
                }
                return _ProductFanniCode; 
            }
            set { _ProductFanniCode = value; }
        }

        /// <summary>
        /// No null default here, unlike ProductFanniCode and Makan. A fresh instance returns null.
        /// </summary>
        public string BarcodeForScale
        {
            get { return _BarcodeForScale; }
            set { _BarcodeForScale = value; }
        }

        /// <summary>
        /// Same null-to-empty rule as ProductFanniCode: the first read of an unset value writes ""
        /// back into _Makan.
        /// </summary>
        public string Makan
        {
            get
            {
                if(_Makan==null)
                {
                    _Makan = "";
                }
                return _Makan; 
            }
            set { _Makan = value; }
        }

        public decimal PercentDiscount
        {
            get { return _PercentDiscount; }
            set { _PercentDiscount = value; }
        }

        public int SarfaslIdForMasrafi
        {
            get
            {
                return _SarfaslIdForMasrafi; 
            }
            set
            {
                _SarfaslIdForMasrafi = value; 
            }
        }

        /// <summary>
        /// Returns a lazily made empty SarfaslDATA when none is held. SarfaslIdForMasrafi above is
        /// not linked to it.
        /// </summary>
        public Model.Data.SarfaslDATA TheSarfaslForMasrafi
        {
            get
            {
                if(_theSarfaslForMasrafi==null)
                {
                    _theSarfaslForMasrafi=new Model.Data.SarfaslDATA();
                }
                return _theSarfaslForMasrafi; 
            }
            set
            {
                _theSarfaslForMasrafi = value; 
            }
        }

        /// <summary>
        /// A stored value only. It is not derived from PurchasePrice, Maliat or Avarez within this
        /// class.
        /// </summary>
        public decimal PhiTamamShodehAfterMaliatAvarez
        {
            get { return _PhiTamamShodehAfterMaliatAvarez; }
            set { _PhiTamamShodehAfterMaliatAvarez = value; }
        }

        /// <summary>
        /// Returns the live list, so callers add serials straight through this getter. An assigned
        /// null is replaced by a new empty List on the next read.
        /// </summary>
        public IList<Model.Data.Product_SerialDATA> TheProduct_Sarial
        {
            get
            {
                if(_theProduct_Sarial==null)
                {
                    _theProduct_Sarial=new List<Model.Data.Product_SerialDATA>();
                }
                return _theProduct_Sarial; }
            set { _theProduct_Sarial = value; }
        }

        /// <summary>
        /// Null-to-empty getter. ProductSizeCode further down has no such default and can still be
        /// null.
        /// </summary>
        public string ProductSize
        {
            get
            {
                if (_ProductSize == null)
                {
                    _ProductSize = "";
                }
                return _ProductSize; 
            }
            set { _ProductSize = value; }
        }

        /// <summary>
        /// Reads as "" when unset, and stores the "". ProductColorCode is separate and returns null
        /// when unset.
        /// </summary>
        public string ProductColor
        {
            get
            {
                if (_ProductColor == null)
                {
                    _ProductColor = "";
                }
                return _ProductColor; 
            }
            set { _ProductColor = value; }
        }

        public int SortCode
        {
            get { return _SortCode; }
            set { _SortCode = value; }
        }

        public int SarfaslIdForForosh
        {
            get
            {
                return _SarfaslIdForForosh; 
            }
            set
            {
                _SarfaslIdForForosh = value; 
            }
        }

        /// <summary>
        /// Lazily made empty SarfaslDATA, independent of the SarfaslIdForForosh int above it.
        /// </summary>
        public Model.Data.SarfaslDATA TheSarfaslIdForForosh
        {
            get
            {
                if(_theSarfaslIdForForosh==null)
                {
                    _theSarfaslIdForForosh = new Model.Data.SarfaslDATA();
                }
                return _theSarfaslIdForForosh; 
            }
            set
            {
                _theSarfaslIdForForosh = value; 
            }
        }

        public int SarfaslIdForKharid
        {
            get
            {
                return _SarfaslIdForKharid; 
            }
            set
            {
                _SarfaslIdForKharid = value; 
            }
        }

        /// <summary>
        /// Same lazy default as the other SarfaslDATA properties. SarfaslIdForKharid and this
        /// object are set and read apart.
        /// </summary>
        public Model.Data.SarfaslDATA TheSarfaslIdForKharid
        {
            get
            {
                if(_theSarfaslIdForKharid==null)
                {
                    _theSarfaslIdForKharid = new Model.Data.SarfaslDATA();
                }
                return _theSarfaslIdForKharid; 
            }
            set
            {
                _theSarfaslIdForKharid = value; 
            }
        }

        public int SarfaslIdForBarForosh
        {
            get
            {
                return _SarfaslIdForBarForosh; 
            }
            set
            {
                _SarfaslIdForBarForosh = value; 
            }
        }

        /// <summary>
        /// On first read with nothing assigned, it stores and returns an empty SarfaslDATA.
        /// Assigning null resets it to that on the next read.
        /// </summary>
        public Model.Data.SarfaslDATA TheSarfaslIdForBarForosh
        {
            get
            {
                if(_theSarfaslIdForBarForosh==null)
                {
                    _theSarfaslIdForBarForosh = new Model.Data.SarfaslDATA();
                }
                return _theSarfaslIdForBarForosh; 
            }
            set
            {
                _theSarfaslIdForBarForosh = value; 
            }
        }

        public int SarfaslIdForBarKharid
        {
            get
            {
                return _SarfaslIdForBarKharid; 
            }
            set
            {
                _SarfaslIdForBarKharid = value; 
            }
        }

        /// <summary>
        /// Lazy empty SarfaslDATA, unrelated in code to SarfaslIdForBarKharid.
        /// </summary>
        public Model.Data.SarfaslDATA TheSarfaslIdForBarKharid
        {
            get
            {
                if(_theSarfaslIdForBarKharid==null)
                {
                    _theSarfaslIdForBarKharid = new Model.Data.SarfaslDATA();
                }
                return _theSarfaslIdForBarKharid; 
            }
            set
            {
                _theSarfaslIdForBarKharid = value; 
            }
        }

        /// <summary>
        /// Plain int, 0 by default. Nothing here bounds it or uses it.
        /// </summary>
        public int MohlatTasviyeh
        {
            get
            {
                return _MohlatTasviyeh; 
            }
            set
            {
                _MohlatTasviyeh = value; 
            }
        }

        public bool HasOtherKitchen
        {
            get { return _HasOtherKitchen; }
            set { _HasOtherKitchen = value; }
        }

        public int OtherKitchenId
        {
            get { return _OtherKitchenId; }
            set { _OtherKitchenId = value; }
        }

        /// <summary>
        /// Builds an empty KitchenDATA on first read whatever HasOtherKitchen holds. Reading it
        /// does not mean a second kitchen was set.
        /// </summary>
        public Model.Data.KitchenDATA TheOtherKitchen
        {
            get
            {
                if(_theOtherKitchen==null)
                {
                    _theOtherKitchen = new Model.Data.KitchenDATA();
                }
                return _theOtherKitchen; 
            }
            set
            {
                _theOtherKitchen = value; 
            }
        }

        public decimal Vazn
        {
            get { return _Vazn; }
            set { _Vazn = value; }
        }

        public int CountryId
        {
            get { return _CountryId; }
            set { _CountryId = value; }
        }

        /// <summary>
        /// Lazily creates an empty CountryDATA. CountryId and the string P_Country are separate
        /// members that this getter does not touch.
        /// </summary>
        public Model.Data.CountryDATA TheCountry
        {
            get
            {
                if (_TheCountry == null)
                {
                    _TheCountry = new Model.Data.CountryDATA();
                }
                return _TheCountry; 
            }
            set { _TheCountry = value; }
        }

        public int BrandId
        {
            get { return _BrandId; }
            set { _BrandId = value; }
        }

        /// <summary>
        /// Returns an empty BrandDATA on first read when none was assigned, and keeps returning
        /// that instance. BrandId is not synced with it.
        /// </summary>
        public Model.Data.BrandDATA TheBrand
        {
            get
            {
                if (_TheBrand == null)
                {
                    _TheBrand = new Model.Data.BrandDATA();
                }
                return _TheBrand;
            }
            set { _TheBrand = value; }
        }

        /// <summary>
        /// Null-to-empty getter: an unset value reads as "" and the field keeps "".
        /// </summary>
        public String TaminkonandehBarcode
        {
            get
            {
                if (_TaminkonandehBarcode == null)
                {
                    _TaminkonandehBarcode = "";
                }
                return _TaminkonandehBarcode;
            }
            set { _TaminkonandehBarcode = value; }
        }

        /// <summary>
        /// Same rule as TaminkonandehBarcode, so both supplier values read as "" rather than null
        /// when unset.
        /// </summary>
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

        public int PagePLU
        {
            get { return _PagePLU; }
            set { _PagePLU = value; }
        }

        public int PLUKey
        {
            get { return _PLUKey; }
            set { _PLUKey = value; }
        }

        public Boolean ForFishPrinting
        {
            get { return _ForFishPrinting; }
            set { _ForFishPrinting = value; }
        }

        /// <summary>
        /// Reads and writes _Area, so the field and the property names differ.
        /// </summary>
        public decimal ProductArea
        {
            get { return _Area; }
            set { _Area = value; }
        }

        public decimal MasrafkonandehPrice
        {
            get { return _MasrafkonandehPrice; }
            set { _MasrafkonandehPrice = value; }
        }

        public decimal Tool
        {
            get { return _Tool; }
            set { _Tool = value; }
        }

        public decimal Arz
        {
            get { return _Arz; }
            set { _Arz = value; }
        }

        /// <summary>
        /// An unset value reads as "" and is stored back as "".
        /// </summary>
        public String Jens
        {
            get
            {
                if (_Jens == null)
                {
                    _Jens = "";
                }
                return _Jens;
            }
            set { _Jens = value; }
        }

        public Boolean PaperOfChap
        {
            get { return _PaperOfChap; }
            set { _PaperOfChap = value; }
        }

        public Boolean IsCake
        {
            get { return _IsCake; }
            set { _IsCake = value; }
        }

        /// <summary>
        /// Stored apart from PercentDiscount. This class does not choose between them or apply
        /// either to SalePrice.
        /// </summary>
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

        /// <summary>
        /// A flag stored as given. No member here reads it, so any choice between DiscountValue and
        /// PercentDiscount is made by its callers.
        /// </summary>
        public bool ForceDiscountByValue
        {
            get
            {
                return _ForceDiscountByValue;
            }
            set
            {
                _ForceDiscountByValue = value;
            }
        }

        /// <summary>
        /// Plain string with no null default, so a fresh instance returns null.
        /// </summary>
        public string ProductSizeCode
        {
            get
            {
                return _ProductSizeCode;
            }
            set
            {
                _ProductSizeCode = value;

            }
        }

        /// <summary>
        /// Returns null when unset, unlike ProductColor.
        /// </summary>
        public string ProductColorCode
        {
            get
            {
                return _ProductColorCode;
            }
            set
            {
                _ProductColorCode = value;
            }
        }

        /// <summary>
        /// Plain int, 0 until set, and not read by any other member.
        /// </summary>
        public int SectionOfDibal
        {
            get
            {
                return _SectionOfDibal;
            }
            set
            {
                _SectionOfDibal = value;
            }
        }
    }
}
