/*
 * Carries one invoice item as eight strings and two decimals, each a plain get/set over its own
 * private field, with no validation, conversion or computed value. A new instance starts with
 * every string null and both amounts zero, so readers must handle null text.
 */
namespace Telbelor.Model.DTO
{
    public class AndroidInvoiceItemDTO
    {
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

        /// <summary>
        /// Few is text here, while PreInvoiceFindItemDTO keeps Few as a decimal, so moving a value
        /// between the two needs an explicit parse or ToString, and a non-numeric string will not
        /// parse.
        /// </summary>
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

        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// TotalPrice is stored on its own; setting Price or Few never updates it, so whoever fills
        /// the object decides whether it equals Price times the quantity.
        /// </summary>
        private decimal _TotalPrice;

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        
    }
}
