/*
 * Carries one display line of a SpeedInvoice: anbar and product group names, product code and
 * name, quantity text with two unit names, and the money columns from unit price through to total.
 * Every column is only stored; nothing here links Price, SubTotalPrice, the discounts, Maliat,
 * Avarez and TotalPrice, so a caller that changes one amount must set the others to match.
 */
namespace Telbelor.Model.DTO
{
    public class SpeedInvoiceItemDTO
    {
        private string _AnbarName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// Few is a string here, unlike the decimal Few in LastProductPriceDTO, so it carries text
        /// exactly as supplied and cannot be summed without parsing.
        /// </summary>
        private string _Few;
        private string _UOMName;
        /// <summary>
        /// UOM2Value is a decimal paired with the UOMName2 text; it reads 0 when no second unit
        /// value is assigned.
        /// </summary>
        private decimal _UOM2Value;
        private string _UOMName2;
        /// <summary>
        /// The money fields are decimals so amounts keep exact decimal digits, and each one reads 0
        /// until assigned.
        /// </summary>
        private decimal _Price;
        private decimal _SubTotalPrice;
        /// <summary>
        /// DiscountPercent and DiscountValue are independent fields; setting one leaves the other
        /// unchanged.
        /// </summary>
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private decimal _Maliat;
        private decimal _Avarez;
        /// <summary>
        /// TotalPrice is stored, not calculated, so it keeps whatever value the caller set even
        /// after the other amounts change.
        /// </summary>
        private decimal _TotalPrice;
        private string _Description;

        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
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

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public string Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        public decimal UOM2Value
        {
            get { return _UOM2Value; }
            set { _UOM2Value = value; }
        }

        public string UOMName2
        {
            get { return _UOMName2; }
            set { _UOMName2 = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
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

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
