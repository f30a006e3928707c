/*
 * Carries the values for one product label cell as plain fields with no logic. These include
 * title, product code and technical code, name, main and sub group names, place, size and colour,
 * a regular price and a discounted price, a unit price text, and the barcode type.
 */
namespace Telbelor.Model.Data
{
    public class ProductLableInformationInCellDATA
    {
        /// <summary>
        /// All string fields default to null, and nothing here replaces a null with an empty
        /// string.
        /// </summary>
        private string _Onvan;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// Price and WithDiscountPrice are independent decimals; neither is derived from the other
        /// in this class.
        /// </summary>
        private decimal _Price;
        /// <summary>
        /// UnitPriceValue is already text, so any number formatting happens before it is set.
        /// </summary>
        private string _UnitPriceValue;
        private string _Makan;
        private string _SubGroupName;
        private string _MainGroupName;
        private string _ProductSize;
        private string _ProductColor;
        /// <summary>
        /// BarcodeType is a bare integer that defaults to 0; this class attaches no meaning to its
        /// values.
        /// </summary>
        private int _BarcodeType;
        private decimal _WithDiscountPrice;
        /// <summary>
        /// ProductFanniCode is a separate string kept alongside ProductCode; the two are not linked
        /// here.
        /// </summary>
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
