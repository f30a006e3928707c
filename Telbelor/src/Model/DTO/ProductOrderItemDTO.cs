/*
 * Describes one line with warehouse, group, product, quantity, unit, price, total and description
 * as plain stored properties, carrying names and codes but no ids.
 */
namespace Telbelor.Model.DTO
{
    public class ProductOrderItemDTO
    {
        private string _AnbarName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// Few is decimal here, unlike the string Few in InvoiceItemForTahvilDTO, so the two types
        /// cannot be copied field for field without conversion.
        /// </summary>
        private decimal _Few;
        private string _UOMName;
        private decimal _Price;
        /// <summary>
        /// TotalPrice is stored, not derived. With Few 4 and Price 250, TotalPrice stays 0m until
        /// someone assigns 1000.
        /// </summary>
        private decimal _TotalPrice;

        /// <summary>
        /// Description is declared apart from the other fields and, like the other strings, starts
        /// null.
        /// </summary>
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

        public decimal Few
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
