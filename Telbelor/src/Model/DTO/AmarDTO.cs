/*
 * Declares a group of independent data-carrier classes. Each class is a mutable set of public
 * get/set properties over private backing fields, with no constructor, validation or behaviour.
 * None of the classes references another or shares state, so callers may fill and read the
 * properties in any order. An unset property keeps its type's default: 0 for int and decimal, null
 * for string and byte[], false for bool, and DateTime.MinValue for DateTime. Several classes
 * repeat property names such as ProductCode, AnbarName or IsSelect with the same types, but they
 * share no base type, so moving data between them means copying property by property.
 */
using System;

namespace Telbelor.Model.DTO
{
    /// <summary>
    /// Pairs an account name with a decimal price; neither setter checks its input, so a null name
    /// or any decimal, including a negative one, is stored as given.
    /// </summary>
    public class SpeedInvoiceFcartDTO
    {
        #region Salient Property

        private string _AccountName;

        public string AccountName
        {
            get { return _AccountName; }
            set { _AccountName = value; }
        }

        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        #endregion
    }

    /// <summary>
    /// Describes a scale by id, model, name and SabaScaleIp, all stored as raw values; SabaScaleIp
    /// is plain text that is neither parsed nor validated here, so its format depends on whoever
    /// sets it.
    /// </summary>
    public class SabaScaleDTO
    {
        #region Salient Property

        private int _SabaScaleId;

        public int SabaScaleId
        {
            get { return _SabaScaleId; }
            set { _SabaScaleId = value; }
        }

        private string _SabaScaleModel;

        public string SabaScaleModel
        {
            get { return _SabaScaleModel; }
            set { _SabaScaleModel = value; }
        }

        private string _SabaScaleName;

        public string SabaScaleName
        {
            get { return _SabaScaleName; }
            set { _SabaScaleName = value; }
        }

        private string _SabaScaleIp;

        public string SabaScaleIp
        {
            get { return _SabaScaleIp; }
            set { _SabaScaleIp = value; }
        }

        /// <summary>
        /// IsActive is a string rather than a bool, so a new instance reports null instead of
        /// false, and callers must agree on the exact text they compare against; AndroidMasirDATA
        /// uses a bool for the same property name.
        /// </summary>
        private string _IsActive;

        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        #endregion
    }

    /// <summary>
    /// The widest class in the file, flattening identifiers, display names, quantities, prices and
    /// thresholds into one row. It carries ids for the product, anbar, unit and subgroup, but the
    /// main group appears only as ProductMainGroupName, with no id field beside it.
    /// </summary>
    public class Product_AnbarDTO
    {
        #region Salient Property

        /// <summary>
        /// Product_AnbarId is stored separately from ProductId and AnbarId; nothing here checks
        /// that it agrees with that pair.
        /// </summary>
        private int _Product_AnbarId;

        public int Product_AnbarId
        {
            get { return _Product_AnbarId; }
            set { _Product_AnbarId = value; }
        }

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

        private int _ProductSubGroupId;

        public int ProductSubGroupId
        {
            get { return _ProductSubGroupId; }
            set { _ProductSubGroupId = value; }
        }

        private string _AnbarName;

        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        private string _ProductMainGroupName;

        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        private string _ProductSubGroupName;

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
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

        private string _UOMName;
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        private string _Model;

        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        /// <summary>
        /// Exist, FirstExist, ReorderPoint, MinValue and MaxValue are independent decimals. No
        /// getter computes one from another, no setter rejects a negative value, and nothing
        /// compares MinValue with MaxValue.
        /// </summary>
        private decimal _Exist;

        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        /// <summary>
        /// SalePrice, AvePurchasePrice and PurchasePrice are stored as given; none is derived from
        /// the others in this class, so the code that loads the row must set all three.
        /// </summary>
        private decimal _SalePrice;

        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }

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

        private decimal _FirstExist;

        public decimal FirstExist
        {
            get { return _FirstExist; }
            set { _FirstExist = value; }
        }

        private decimal _ReorderPoint;

        public decimal ReorderPoint
        {
            get { return _ReorderPoint; }
            set { _ReorderPoint = value; }
        }

        private decimal _MinValue;
        public decimal MinValue
        {
            get { return _MinValue; }
            set { _MinValue = value; }
        }
        private decimal _MaxValue;

        public decimal MaxValue
        {
            get { return _MaxValue; }
            set { _MaxValue = value; }
        }

        private string _IsActive;

        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// FirstDate stays DateTime.MinValue when never set, and a reader cannot tell that apart
        /// from an explicit assignment of the same value.
        /// </summary>
        private DateTime _FirstDate;

        public DateTime FirstDate
        {
            get { return _FirstDate; }
            set { _FirstDate = value; }
        }

        private string _P_Country;

        public string P_Country
        {
            get { return _P_Country; }
            set { _P_Country = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _AnbarAddress;

        public string AnbarAddress
        {
            get { return _AnbarAddress; }
            set { _AnbarAddress = value; }
        }

        private string _AnbarDesc;

        public string AnbarDesc
        {
            get { return _AnbarDesc; }
            set { _AnbarDesc = value; }
        }
        private string _SarfaslName;

        public string SarfaslName
        {
            get { return _SarfaslName; }
            set { _SarfaslName = value; }
        }


        #region Added For BasketProductList (RestaurantOutsite)
        /// <summary>
        /// Exist2 and FirstExist2 are separate fields from Exist and FirstExist. Writing one pair
        /// leaves the other pair untouched, so code that needs both must set each pair explicitly.
        /// </summary>
        private decimal _Exist2;
        public decimal Exist2
        {
            get { return _Exist2; }
            set { _Exist2 = value; }
        }
        private decimal _FirstExist2;
        public decimal FirstExist2
        {
            get { return _FirstExist2; }
            set { _FirstExist2 = value; }
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Pairs an invoice id with a customer name. InvoicesTasviehListDTO has the same two properties
    /// with the same types, but the two classes are unrelated types with no conversion between
    /// them.
    /// </summary>
    public class InvoiceVasetehDTO
    {
        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        private string _CustomerName;

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

    }

    /// <summary>
    /// Flat invoice row that joins invoice, customer and Vaseteh details with totals and text
    /// fields; every property is set independently and none is computed.
    /// </summary>
    public class InvoicesTasviehListDTO
    {
        #region Salient Property

        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        /// <summary>
        /// InvoiceNumber is a separate int from InvoiceId; the class does not link or check the
        /// two.
        /// </summary>
        private int _InvoiceNumber;

        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        private int _CustomerId;

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        private string _CustomerName;

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private int _VasetehId;

        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }

        private string _VasetehName;

        public string VasetehName
        {
            get { return _VasetehName; }
            set { _VasetehName = value; }
        }

        private DateTime _InvoiceDate;

        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        /// <summary>
        /// TasviehDate and IsTasvieh are not linked: setting IsTasvieh to true does not fill the
        /// date, and an unset date stays DateTime.MinValue whatever the flag holds.
        /// </summary>
        private DateTime _TasviehDate;

        public DateTime TasviehDate
        {
            get { return _TasviehDate; }
            set { _TasviehDate = value; }
        }

        private decimal _TotalPrice;

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        /// <summary>
        /// FNesieh and TotalPrice are plain decimals; no relation between them is computed or
        /// checked here.
        /// </summary>
        private decimal _FNesieh;

        public decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }

        private bool _IsTasvieh;

        public bool IsTasvieh
        {
            get { return _IsTasvieh; }
            set { _IsTasvieh = value; }
        }
        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// OfficeTel and VasetehTel are free text with no format check, and both are null until
        /// set.
        /// </summary>
        private string _OfficeTel;

        public string OfficeTel
        {
            get { return _OfficeTel; }
            set { _OfficeTel = value; }
        }

        private string _VasetehTel;

        public string VasetehTel
        {
            get { return _VasetehTel; }
            set { _VasetehTel = value; }
        }

        #endregion
    }

    /// <summary>
    /// Row with a product's id, code, name, sale price, picture bytes and an IsSelect flag, which
    /// starts false on every new instance.
    /// </summary>
    public class DataCollector_ProductDTO
    {
        #region Salient Property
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

        /// <summary>
        /// The getter returns the stored array reference, not a copy, so changing bytes after a
        /// read also changes this object's picture; the value is null when no picture was set.
        /// </summary>
        private byte[] _ProductPicture;

        public byte[] ProductPicture
        {
            get { return _ProductPicture; }
            set { _ProductPicture = value; }
        }

        private Boolean _IsSelect;

        public Boolean IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }

        #endregion
    }

    /// <summary>
    /// Serial row holding its own key, AnbarName, the serial text and an IsSelect flag; it has no
    /// ProductId, so the serial is not tied to a product inside this class.
    /// </summary>
    public class Product_SerialDTO
    {
        #region Salient Property
        private int _Product_SerialId;

        public int Product_SerialId
        {
            get { return _Product_SerialId; }
            set { _Product_SerialId = value; }
        }


        private string _AnbarName;

        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        private string _ProductSerial;

        public string ProductSerial
        {
            get { return _ProductSerial; }
            set { _ProductSerial = value; }
        }

        private Boolean _IsSelect;

        public Boolean IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
        #endregion
    }

    /// <summary>
    /// Row for a product within an anbar that carries sale price, PercentDiscount, StorePrice,
    /// Exist, an IsSelect flag and a text Status; none of the price fields is computed from the
    /// others.
    /// </summary>
    public class PrintOfTicketDiscountDTO
    {

        #region Salient Property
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


        private string _AnbarName;

        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        private string _ProductMainGroupName;

        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        private string _ProductSubGroupName;

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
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

        /// <summary>
        /// PercentDiscount has no range check, so any decimal, including a negative value or one
        /// above 100, is stored unchanged.
        /// </summary>
        private decimal _PercentDiscount;

        public decimal PercentDiscount
        {
            get { return _PercentDiscount; }
            set { _PercentDiscount = value; }
        }

        private decimal _StorePrice;

        public decimal StorePrice
        {
            get { return _StorePrice; }
            set { _StorePrice = value; }
        }
        private decimal _Exist;

        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        private Boolean _IsSelect;

        public Boolean IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }

        /// <summary>
        /// Status is free text, and no set of allowed values is defined in this class.
        /// </summary>
        private string _Status;

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        #endregion
    }

    /// <summary>
    /// Row keyed by ProductId and Radif that holds paper sizes, counts and several prices. Every
    /// property is stored as given and none is computed from another, so keeping the values
    /// consistent with each other is left to the code that fills the object.
    /// </summary>
    public class PrintingHouse_PRINTInvoice_SelectPaperDTO
    {

        #region Salient Property
        private int _ProductId;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private int _Radif;

        public int Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }

        private string _ProductName;

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }


        /// <summary>
        /// PaperTool and PaperArz are decimals with no unit attached here, and both default to 0.
        /// </summary>
        private decimal _PaperTool;

        public decimal PaperTool
        {
            get { return _PaperTool; }
            set { _PaperTool = value; }
        }

        private decimal _PaperArz;

        public decimal PaperArz
        {
            get { return _PaperArz; }
            set { _PaperArz = value; }
        }

        /// <summary>
        /// FewInSheet, FewPaperInBand and FewNeedBarg are ints, so they cannot hold fractional
        /// counts, while the sizes and prices beside them are decimals.
        /// </summary>
        private int _FewInSheet;

        public int FewInSheet
        {
            get { return _FewInSheet; }
            set { _FewInSheet = value; }
        }

        private decimal _BandiPrice;

        public decimal BandiPrice
        {
            get { return _BandiPrice; }
            set { _BandiPrice = value; }
        }

        private int _FewPaperInBand;

        public int FewPaperInBand
        {
            get { return _FewPaperInBand; }
            set { _FewPaperInBand = value; }
        }

        private decimal _OnePaperBandiPrice;

        public decimal OnePaperBandiPrice
        {
            get { return _OnePaperBandiPrice; }
            set { _OnePaperBandiPrice = value; }
        }

        private decimal _BargPrice;

        public decimal BargPrice
        {
            get { return _BargPrice; }
            set { _BargPrice = value; }
        }

        private int _FewNeedBarg;

        public int FewNeedBarg
        {
            get { return _FewNeedBarg; }
            set { _FewNeedBarg = value; }
        }

        private decimal _PaperNeedPrice;

        public decimal PaperNeedPrice
        {
            get { return _PaperNeedPrice; }
            set { _PaperNeedPrice = value; }
        }

        /// <summary>
        /// IsJeld is a bool and therefore reads false until it is set.
        /// </summary>
        private Boolean _IsJeld;

        public Boolean IsJeld
        {
            get { return _IsJeld; }
            set { _IsJeld = value; }
        }

        #endregion
    }

    /// <summary>
    /// Couples a meeting id with a single attachment held as raw bytes; several attachments for one
    /// meeting need one instance each.
    /// </summary>
    public class MeetingAttachmentDTO
    {
        #region Salient Property
        private int _MeetingId;

        public int MeetingId
        {
            get { return _MeetingId; }
            set { _MeetingId = value; }
        }
        private byte[] _Attachment;

        /// <summary>
        /// Returns the stored array itself, so edits made through a reference obtained from a read
        /// show up in this instance; the value is null until set.
        /// </summary>
        public byte[] Attachment
        {
            get { return _Attachment; }
            set { _Attachment = value; }
        }
        #endregion
    }

    /// <summary>
    /// Holds a customer's id and code, full name, two phone strings and ReasonOfGhayeb text. Unlike
    /// MeetingAttachmentDTO it has no MeetingId, so on its own it carries no link to a meeting.
    /// </summary>
    public class MeetingAazaDTO
    {
        #region Salient Property
        private int _CustomerId;

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        private string _CustomerCode;

        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }
        private string _FullName;

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }
        private string _OfficeTel;

        public string OfficeTel
        {
            get { return _OfficeTel; }
            set { _OfficeTel = value; }
        }
        private string _OfficeMobile;

        public string OfficeMobile
        {
            get { return _OfficeMobile; }
            set { _OfficeMobile = value; }
        }
        private string _ReasonOfGhayeb;

        public string ReasonOfGhayeb
        {
            get { return _ReasonOfGhayeb; }
            set { _ReasonOfGhayeb = value; }
        }
        #endregion
    }
}
