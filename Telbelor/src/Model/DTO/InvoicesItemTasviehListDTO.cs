/*
 * Holds one listed item's code, name, unit, quantity, total and description as plain properties
 * with no logic.
 */
namespace Telbelor.Model.DTO
{
    public class InvoicesItemTasviehListDTO
    {
        private string _ProductCode;
        private string _ProductName;
        private string _UOMName;
        /// <summary>
        /// Few and TotalPrice are decimals that default to 0m. There is no unit price here, so
        /// TotalPrice is not computed from Few and holds whatever is assigned.
        /// </summary>
        private decimal _Few;
        private decimal _TotalPrice;
        private string _Description;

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

        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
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
