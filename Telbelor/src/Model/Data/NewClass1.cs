using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class RestInvoiceCommentMenuItemDATA
    {

        private int _RestInvoiceCommentMenuItemId;
        private int _RestInvoiceCommentMenuId;
        private int _ButtonNo;
        private int _RestInvoiceCommentId;
        private RestInvoiceCommentDATA _TheRestInvoiceComment;
        private string _CommentMinName;
        private bool _IsActive;
        private byte[] _myTimeStamp;

        public int RestInvoiceCommentMenuItemId
        {
            get { return _RestInvoiceCommentMenuItemId; }
            set { _RestInvoiceCommentMenuItemId = value; }
        }

        public int RestInvoiceCommentMenuId
        {
            get { return _RestInvoiceCommentMenuId; }
            set { _RestInvoiceCommentMenuId = value; }
        }

        public int ButtonNo
        {
            get { return _ButtonNo; }
            set { _ButtonNo = value; }
        }

        public int RestInvoiceCommentId
        {
            get { return _RestInvoiceCommentId; }
            set { _RestInvoiceCommentId = value; }
        }

        public RestInvoiceCommentDATA TheRestInvoiceComment
        {
            get
            {
                if (_TheRestInvoiceComment == null)
                {
                    _TheRestInvoiceComment = new RestInvoiceCommentDATA();
                }
                return _TheRestInvoiceComment;
            }
            set { _TheRestInvoiceComment = value; }
        }

        public string CommentMinName
        {
            get { return _CommentMinName; }
            set { _CommentMinName = value; }
        }

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}

namespace Telbelor.Model.Data
{

    public class InvoiceMaliFormDATA
    {

        private bool _PrintInvoice;
        private bool _PrintHavaleh;
        private bool _PrintResid;
        private bool _PrintCheckList;
        private bool _EmailInvoice;
        private bool _EmailResid;
        private bool _ShowEndMandeh;

        public bool EmailResid
        {
            get { return _EmailResid; }
            set { _EmailResid = value; }
        }

        public bool EmailInvoice
        {
            get { return _EmailInvoice; }
            set { _EmailInvoice = value; }
        }

        public bool PrintCheckList
        {

            get { return _PrintCheckList; }
            set { _PrintCheckList = value; }
        }

        public bool PrintHavaleh
        {

            get { return _PrintHavaleh; }
            set { _PrintHavaleh = value; }
        }

        public bool PrintInvoice
        {

            get { return _PrintInvoice; }
            set { _PrintInvoice = value; }
        }

        public bool PrintResid
        {
            get { return _PrintResid; }
            set { _PrintResid = value; }
        }

        public bool ShowEndMandeh
        {
            get { return _ShowEndMandeh; }
            set { _ShowEndMandeh = value; }
        }

    }
}

namespace Telbelor.Model.Data
{
    public class DIGITotalDATA
    {
        private int _SCALENO;
        private int _RECEIPTNO;
        private IList<DIGIDetailDATA> _theDIGIDeatil;

        public int SCALENO
        {
            get { return _SCALENO; }
            set { _SCALENO = value; }
        }

        public int RECEIPTNO
        {
            get { return _RECEIPTNO; }
            set { _RECEIPTNO = value; }
        }

        public IList<DIGIDetailDATA> TheDIGIDeatil
        {
            get
            {
                if (_theDIGIDeatil == null)
                {
                    _theDIGIDeatil = new List<DIGIDetailDATA>();
                }
                return _theDIGIDeatil;
            }
            set { _theDIGIDeatil = value; }
        }
    }
}

namespace Telbelor.Model.Data
{

    public class ProductOrderDATA
    {

        private int _ProductOrderId;
        private int _OrderNumber;
        private int _CustomerId;
        private CustomerData _theCustomer;
        private int _UserId;
        private UserDATA _theUser;
        private System.DateTime _OrderDate;
        private string _OrderTime;
        private char _OrderType;
        private string _Description;
        private int _InvoiceId;
        private InvoiceData _theInvoice;
        private int _ConvertToUserId;
        private decimal _SumMaliat;
        private decimal _SumAvarez;
        private byte[] _myTimeStamp;

        private IList<ProductOrderItemDATA> _theProductOrderItem;

        public int ProductOrderId
        {
            get { return _ProductOrderId; }
            set { _ProductOrderId = value; }
        }

        public int OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        public CustomerData TheCustomer
        {
            get
            {
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();
                }
                return _theCustomer;
            }

            set
            {
                _theCustomer = value;
            }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public UserDATA TheUser
        {
            get
            {
                if (_theUser == null)
                {
                    _theUser = new UserDATA();
                }
                return _theUser;
            }

            set
            {
                _theUser = value;
            }
        }

        public System.DateTime OrderDate
        {
            get { return _OrderDate; }
            set { _OrderDate = value; }
        }

        public string OrderTime
        {
            get { return _OrderTime; }
            set { _OrderTime = value; }
        }

        public char OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }


        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        public InvoiceData TheInvoice
        {
            get
            {
                if (_theInvoice == null)
                {
                    _theInvoice = new InvoiceData();
                }
                return _theInvoice;
            }

            set
            {
                _theInvoice = value;
            }
        }

        public int ConvertToUserId
        {
            get { return _ConvertToUserId; }
            set { _ConvertToUserId = value; }
        }

        public decimal SumMaliat
        {
            get { return _SumMaliat; }
            set { _SumMaliat = value; }
        }

        public decimal SumAvarez
        {
            get { return _SumAvarez; }
            set { _SumAvarez = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public IList<ProductOrderItemDATA> TheProductOrderItem
        {
            get
            {
                if (_theProductOrderItem == null)
                {
                    _theProductOrderItem = new List<ProductOrderItemDATA>();
                }
                return _theProductOrderItem;
            }
            set { _theProductOrderItem = value; }
        }
    }
}

namespace Telbelor.Model.Data
{
    public class ProductLableInformationInCellDATA
    {
        private string _Onvan;
        private string _ProductCode;
        private string _ProductName;
        private decimal _Price;
        private string _UnitPriceValue;
        private string _Makan;
        private string _SubGroupName;
        private string _MainGroupName;
        private string _ProductSize;
        private string _ProductColor;
        private int _BarcodeType;
        private decimal _WithDiscountPrice;
        private string _ProductFanniCode;

        public string Onvan
        {
            get { return _Onvan; }
            set { _Onvan = value; }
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

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public string UnitPriceValue
        {
            get { return _UnitPriceValue; }
            set { _UnitPriceValue = value; }
        }

        public string Makan
        {
            get { return _Makan; }
            set { _Makan = value; }
        }

        public string SubGroupName
        {
            get { return _SubGroupName; }
            set { _SubGroupName = value; }
        }

        public string MainGroupName
        {
            get { return _MainGroupName; }
            set { _MainGroupName = value; }
        }

        public string ProductSize
        {
            get { return _ProductSize; }
            set { _ProductSize = value; }
        }

        public string ProductColor
        {
            get { return _ProductColor; }
            set { _ProductColor = value; }
        }

        public int BarcodeType
        {
            get { return _BarcodeType; }
            set { _BarcodeType = value; }
        }

        public decimal WithDiscountPrice
        {
            get { return _WithDiscountPrice; }
            set { _WithDiscountPrice = value; }
        }

        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }
    }
}

namespace Telbelor.Model.Data.MyServer
{
    public class MyServer_ProductCodesDATA
    {
        private int _ProductCodeId;
        private int _ProductId;
        private int _AnbarId;
        private string _ProductCode;
        private string _OriginalProductCode;

        public int ProductCodeId
        {
            get { return _ProductCodeId; }
            set { _ProductCodeId = value; }
        }

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public string OriginalProductCode
        {
            get
            {
                if (_OriginalProductCode == null)
                {
                    _OriginalProductCode = "";
                }
                return _OriginalProductCode;
            }
            set { _OriginalProductCode = value; }
        }
    }
}

namespace Telbelor.Model.Data.MyClient
{
    public class MyClient_BanksDATA
    {
        private int _BankId;
        private string _BankName;
        private byte[] _myTimeStamp;

        public int BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }

        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}

namespace Telbelor.Model.Data
{
    public class MalekGroupDATA
    {
        private int _MalekGroupId;
        private string _MalekGroupName;
        private string _Description;
        private byte[] _myTimeStamp;
        private IList<MalekGroupItemsDATA> _theMalekGroupItems;

        public int MalekGroupId
        {
            get { return _MalekGroupId; }
            set { _MalekGroupId = value; }
        }

        public string MalekGroupName
        {
            get { return _MalekGroupName; }
            set { _MalekGroupName = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public IList<MalekGroupItemsDATA> TheMalekGroupItems
        {
            get
            {
                if (_theMalekGroupItems == null)
                {
                    _theMalekGroupItems = new List<MalekGroupItemsDATA>();
                }
                return _theMalekGroupItems;
            }
            set { _theMalekGroupItems = value; }
        }
    }
}

namespace Telbelor.Model.Data.HoghoghData
{
    public class HoghoghColFormulDATA
    {
        private int _HoghoghColumnId;
        private int _IndexNumber;
        private int _Id;
        private int _Type;
        private decimal _Value;

        public int HoghoghColumnId
        {
            get { return _HoghoghColumnId; }
            set { _HoghoghColumnId = value; }
        }

        public int IndexNumber
        {
            get { return _IndexNumber; }
            set { _IndexNumber = value; }
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public decimal Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    }
}

namespace Telbelor.Model.Data
{

    public class DriverInvoiceYItemDATA
    {

        private int _DriverInvoiceYItemId;
        private int _DriverInvoiceYId;
        private int _InvoiceId;

        public int DriverInvoiceYItemId
        {
            get { return _DriverInvoiceYItemId; }
            set { _DriverInvoiceYItemId = value; }
        }

        public int DriverInvoiceYId
        {
            get { return _DriverInvoiceYId; }
            set { _DriverInvoiceYId = value; }
        }

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }
    }
}

namespace Telbelor.Model.Data
{
    public class DibalScaleSalesDATA
    {
        private string _Date;
        private int _Receipt;
        private int _ScaleNo;
        private int _ItemCode;
        private char _ItemType;
        private int _UnitPrice;
        private char _Type;
        private int _ReceiptLine;
        private string _Amount;

        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        public int Receipt
        {
            get { return _Receipt; }
            set { _Receipt = value; }
        }

        public int ScaleNo
        {
            get { return _ScaleNo; }
            set { _ScaleNo = value; }
        }

        public int ItemCode
        {
            get { return _ItemCode; }
            set { _ItemCode = value; }
        }

        public char ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }

        public int UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }

        public char Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public int ReceiptLine
        {
            get { return _ReceiptLine; }
            set { _ReceiptLine = value; }
        }

        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
    }
}

namespace Telbelor.Model.Data
{

    public class Android_VisitorMasirDATA
    {

        private int _VasetehId;
        private int _MasirId;

        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }

        public int MasirId
        {
            get { return _MasirId; }
            set { _MasirId = value; }
        }
    }
}

namespace Telbelor.Model.Data
{

    public class AndroidInvoiceItemDATA
    {

        private int _InvoiceItemId;
        private int _InvoiceId;
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private string _ProductCode;
        private int _BaseUOMId;
        private UOMData _theBaseUOM;
        private int _UOMId;
        private UOMData _theUOM;
        private decimal _FewInUOM;
        private decimal _Few;
        private decimal _Price;
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private decimal _SubTotalPrice;
        private decimal _TotalPrice;
        private string _Description;
        private decimal _PurchasePrice;
        private decimal _AvePurchasePrice;
        private int _VasetehId;
        private decimal _Porsant;
        private decimal _SahmVaseteh;
        private decimal _Maliat;
        private decimal _Avarez;

        public int InvoiceItemId
        {
            get { return _InvoiceItemId; }
            set { _InvoiceItemId = value; }
        }

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        public AnbarDATA TheAnbar
        {
            get
            {
                if (_theAnbar == null)
                {
                    _theAnbar = new AnbarDATA();
                }
                return _theAnbar;
            }
            set { _theAnbar = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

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

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public int BaseUOMId
        {
            get { return _BaseUOMId; }
            set { _BaseUOMId = value; }
        }

        public UOMData TheBaseUOM
        {
            get
            {
                if (_theBaseUOM == null)
                {
                    _theBaseUOM = new UOMData();
                }
                return _theBaseUOM;
            }
            set { _theBaseUOM = value; }
        }

        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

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

        public decimal FewInUOM
        {
            get { return _FewInUOM; }
            set { _FewInUOM = value; }
        }

        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public decimal DiscountPercent
        {
            get { return _DiscountPercent; }
            set { _DiscountPercent = value; }
        }

        public decimal DiscountValue
        {
            get { return _DiscountValue; }
            set { _DiscountValue = value; }
        }

        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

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

        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }

        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }
        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }

        }

        public decimal Porsant
        {
            get { return _Porsant; }
            set { _Porsant = value; }
        }

        public decimal SahmVaseteh
        {
            get { return _SahmVaseteh; }
            set { _SahmVaseteh = value; }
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
    }
}

namespace Telbelor.Model.Data
{
    public class AnbargardaniTajmiTempDATA
    {
        private int _AnbargardaniTajmiTempId;
        private string _PcName;
        private int _ProductId;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductFanniCode;
        private string _ProductName;
        private decimal _Exist;
        private decimal _Shomaresh;

        public int AnbargardaniTajmiTempId
        {
            get { return _AnbargardaniTajmiTempId; }
            set { _AnbargardaniTajmiTempId = value; }
        }

        public string PcName
        {
            get { return _PcName; }
            set { _PcName = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        public decimal Shomaresh
        {
            get { return _Shomaresh; }
            set { _Shomaresh = value; }
        }
    }
}
