/*
 * Links a sell type name and a decimal price to a product through ProductId, as a plain get/set
 * property bag.
 */
namespace Telbelor.Model.DTO
{
    public class Pro_SellTypeDTO
    {
        private int _Pro_SellTypeId;
        private string _SellTypeName;
        private decimal _Price;
        /// <summary>
        /// Only the id is held: no product object is loaded or checked, and the value is 0 when
        /// unset.
        /// </summary>
        private int _ProductId;

        public int Pro_SellTypeId
        {
            get { return _Pro_SellTypeId; }
            set { _Pro_SellTypeId = value; }
        }
        public string SellTypeName
        {
            get { return _SellTypeName; }
            set { _SellTypeName = value; }
        }
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
    }
}
