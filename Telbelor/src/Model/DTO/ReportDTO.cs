/*
 * Defines flat, mutable data classes for device records, product lines, invoice rows with weights,
 * balance rows per anbar, item lines, stock rows and summed product figures. Each class is a set
 * of public properties over private fields with no computation, so every total, sum or subtotal
 * holds exactly what the filling code stored. Two device classes repeat four properties with
 * identical names and string types, but they share no base type.
 */
using System;

namespace Telbelor.Model.DTO
{
    /// <summary>
    /// Device row in which id, key, date, time and IsActive are all strings; the date and time are
    /// not parsed here, so their format depends on whoever sets them, and every property is null
    /// until assigned.
    /// </summary>
    public class DashboardRemoteDevicesDTO
    {
        #region Salient Property
        private string _AndroidDeviceId;

        public string AndroidDeviceId
        {
            get { return _AndroidDeviceId; }
            set { _AndroidDeviceId = value; }
        }

        private string _TabadolKey;

        public string TabadolKey
        {
            get { return _TabadolKey; }
            set { _TabadolKey = value; }
        }

        private string _ProduceTabadolDate;

        public string ProduceTabadolDate
        {
            get { return _ProduceTabadolDate; }
            set { _ProduceTabadolDate = value; }
        }

        private string _ProduceTabadolTime;

        public string ProduceTabadolTime
        {
            get { return _ProduceTabadolTime; }
            set { _ProduceTabadolTime = value; }
        }

        private string _IsActive;

        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        #endregion
    }

    /// <summary>
    /// Line that identifies a product by ProductCode and ProductFanniCode together with a decimal
    /// quantity; neither code is checked for null or empty, and Few defaults to 0.
    /// </summary>
    public class CompareInvoiceItemWithExcellFileProductListDTO
    {
        #region Salient Property
        private string _ProductCode;

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private string _ProductFanniCode;

        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }

        private decimal _Few;

        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
        #endregion
    }

    /// <summary>
    /// Invoice row carrying vehicle and driver details, two weights, two totals, a user name and
    /// TimeUser; InvoiceDate is a DateTime while TimeUser is plain text, and the class never
    /// combines the two.
    /// </summary>
    public class BaskulInvoiceDTO
    {
        #region Salient Property
        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        private string _FullName;
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        private int _InvoiceNumber;
        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        private DateTime _InvoiceDate;

        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        private string _MachinName;

        public string MachinName
        {
            get { return _MachinName; }
            set { _MachinName = value; }
        }

        private string _MachinPelak;

        public string MachinPelak
        {
            get { return _MachinPelak; }
            set { _MachinPelak = value; }
        }

        private string _DriverName;

        public string DriverName
        {
            get { return _DriverName; }
            set { _DriverName = value; }
        }

        private string _DriverMobile;

        public string DriverMobile
        {
            get { return _DriverMobile; }
            set { _DriverMobile = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// EmptyWeight and FullWeight are stored separately; no difference between them is computed
        /// here, and nothing checks one against the other.
        /// </summary>
        private decimal _EmptyWeight;

        public decimal EmptyWeight
        {
            get { return _EmptyWeight; }
            set { _EmptyWeight = value; }
        }

        private decimal _FullWeight;

        public decimal FullWeight
        {
            get { return _FullWeight; }
            set { _FullWeight = value; }
        }

        /// <summary>
        /// TotalPrice and TotalProduct are both decimals stored as given; neither is summed from
        /// other properties in this class.
        /// </summary>
        private decimal _TotalPrice;

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private decimal _TotalProduct;

        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }


        private string _UserName;

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _TimeUser;

        public string TimeUser
        {
            get { return _TimeUser; }
            set { _TimeUser = value; }
        }

        #endregion


    }

    /// <summary>
    /// Balance row for one anbar, with a decimal Mandeh that defaults to 0 and accepts any sign.
    /// </summary>
    public class AvvaleDorehProductExistDTO
    {
        #region Salient Property
        private int _AnbarId;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        private string _AnbarName;
        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        private decimal _Mandeh;

        public decimal Mandeh
        {
            get { return _Mandeh; }
            set { _Mandeh = value; }
        }

        #endregion
    }

    /// <summary>
    /// Item line in which every property, including Few, is a string;
    /// CompareInvoiceItemWithExcellFileProductListDTO holds Few as a decimal, so copying between
    /// the two needs an explicit parse or format.
    /// </summary>
    public class AndroidHavalehItemDTO
    {
        #region Salient Property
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

        private string _Few;

        public string Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        private string _UOMName;

        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        #endregion
    }

    /// <summary>
    /// Has the same AndroidDeviceId, TabadolKey, ProduceTabadolDate and ProduceTabadolTime
    /// properties as DashboardRemoteDevicesDTO but holds two decimal coordinates in place of
    /// IsActive. There is no inheritance, so converting between the two classes is a
    /// property-by-property copy.
    /// </summary>
    public class AndroidDevicesDTO
    {
        #region Salient Property
        private string _AndroidDeviceId;

        public string AndroidDeviceId
        {
            get { return _AndroidDeviceId; }
            set { _AndroidDeviceId = value; }
        }

        private string _TabadolKey;

        public string TabadolKey
        {
            get { return _TabadolKey; }
            set { _TabadolKey = value; }
        }

        private string _ProduceTabadolDate;

        public string ProduceTabadolDate
        {
            get { return _ProduceTabadolDate; }
            set { _ProduceTabadolDate = value; }
        }

        private string _ProduceTabadolTime;

        public string ProduceTabadolTime
        {
            get { return _ProduceTabadolTime; }
            set { _ProduceTabadolTime = value; }
        }


        /// <summary>
        /// Lastlatitude and Lastlongitude default to 0, so an unset position reads as 0, 0 and
        /// cannot be told apart from one explicitly set there; no range check is applied to either
        /// value.
        /// </summary>
        private decimal _Lastlatitude;

        public decimal Lastlatitude
        {
            get { return _Lastlatitude; }
            set { _Lastlatitude = value; }
        }

        private decimal _Lastlongitude;

        public decimal Lastlongitude
        {
            get { return _Lastlongitude; }
            set { _Lastlongitude = value; }
        }

        #endregion
    }

    /// <summary>
    /// Stock row with Exist, AvePurchasePrice and SubTotalPrice.
    /// </summary>
    public class AnbarStatusDTO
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



        private decimal _Exist;

        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        private decimal _AvePurchasePrice;

        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }

        /// <summary>
        /// SubTotalPrice is a stored field rather than a getter over Exist and AvePurchasePrice, so
        /// it holds whatever the filling code put in.
        /// </summary>
        private decimal _SubTotalPrice;

        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }
        #endregion
    }

    /// <summary>
    /// Product summary that holds SumFew, SumSubTotalPrice, SumDiscount and SumTotalPrice as
    /// independent decimals; no getter computes or checks any of them against the others.
    /// </summary>
    public class AmarProductDTO
    {
        #region Salient Property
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

        private decimal _SumFew;

        public decimal SumFew
        {
            get { return _SumFew; }
            set { _SumFew = value; }
        }

        private decimal _SumSubTotalPrice;

        public decimal SumSubTotalPrice
        {
            get { return _SumSubTotalPrice; }
            set { _SumSubTotalPrice = value; }
        }

        private decimal _SumDiscount;

        public decimal SumDiscount
        {
            get { return _SumDiscount; }
            set { _SumDiscount = value; }
        }

        private decimal _SumTotalPrice;

        public decimal SumTotalPrice
        {
            get { return _SumTotalPrice; }
            set { _SumTotalPrice = value; }
        }

        #endregion
    }
}
