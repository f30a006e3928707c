/*
 * Has the same shape as CakeKhamehTypeDTO: an id, a name and a PriceAddedValue, stored without
 * logic.
 */
namespace Telbelor.Model.DTO
{
    public class CakeTypeDTO
    {
        private int _CakeTypeId;
        public int CakeTypeId
        {
            set { _CakeTypeId = value; }
            get { return _CakeTypeId; }
        }
        private string _CakeTypeName;
        public string CakeTypeName
        {
            set { _CakeTypeName = value; }
            get { return _CakeTypeName; }
        }
        /// <summary>
        /// PriceAddedValue starts at 0 and may hold any decimal, negatives included; the class
        /// applies it to nothing.
        /// </summary>
        private decimal _PriceAddedValue;
        public decimal PriceAddedValue
        {
            set { _PriceAddedValue = value; }
            get { return _PriceAddedValue; }
        }
    }
}
