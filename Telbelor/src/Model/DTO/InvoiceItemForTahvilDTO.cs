/*
 * Describes one line item with warehouse, product, quantity, unit and money columns, each a
 * private field behind a plain property. No member computes another: SubTotalPrice, DiscountValue,
 * Maliat, Avarez and TotalPrice are stored exactly as assigned and are not derived from Price, Few
 * or DiscountPercent. Whoever fills the object must supply consistent figures.
 */
namespace Telbelor.Model.DTO
{
    public class InvoiceItemForTahvilDTO
    {
        private int _AnbarId;
        private int _ProductId;
        private string _AnbarName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// Few is a string here, so this class does no arithmetic with it. A caller that needs a
        /// number must parse it, and null or non-numeric text is kept as it is.
        /// </summary>
        private string _Few;
        private string _UOMName;
        /// <summary>
        /// Money fields are decimal and default to 0m. For example, setting Price to 1000 and Few
        /// to "3" leaves SubTotalPrice and TotalPrice at 0 until they are set directly.
        /// </summary>
        private decimal _Price;
        private decimal _SubTotalPrice;
        /// <summary>
        /// DiscountPercent and DiscountValue are independent, so changing one does not update the
        /// other.
        /// </summary>
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private decimal _Maliat;
        private decimal _Avarez;
        private decimal _TotalPrice;

        /// <summary>
        /// Description is the only free-text field and may be null.
        /// </summary>
        private string _Description;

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
