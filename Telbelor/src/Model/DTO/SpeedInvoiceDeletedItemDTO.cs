/*
 * Describes one line item with its store, groups, product code and name, quantity text, unit name,
 * unit and total prices and a description. Every member simply stores what it is given.
 */
using Telbelor.Model.Data;

namespace Telbelor.Model.DTO
{
    public class SpeedInvoiceDeletedItemDTO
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
        /// Few is a string while Price and TotalPrice are decimals, so the quantity is not numeric
        /// in this class.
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
        /// TotalPrice is stored, not computed: setting Few to "2" and Price to 50 leaves TotalPrice
        /// at 0 until a caller also assigns it, so the three can disagree.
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
