/*
 * Carries one order line with group names, product code and name, quantity, unit name, unit price
 * and a subtotal. The eight properties are plain get/set wrappers.
 */
namespace Telbelor.Model.DTO
{
    public class RemoteOrderItemDTO
    {
        #region Property
        string _ProductMainGroupName;
        string _ProductSubGroupName;
        string _ProductCode;
        string _ProductName;
        /// <summary>
        /// Few and Price are decimals, so fractional quantities keep full precision.
        /// </summary>
        decimal _Few;
        string _UOMName;
        decimal _Price;
        /// <summary>
        /// SubTotalPrice is never computed from Few and Price. Few = 2 and Price = 150 leave
        /// SubTotalPrice at 0 until the caller sets it, for example to 300.
        /// </summary>
        decimal _SubTotalPrice;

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

        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }
        #endregion
    }
}
