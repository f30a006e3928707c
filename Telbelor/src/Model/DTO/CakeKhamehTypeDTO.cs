/*
 * Pairs an id and a name with a PriceAddedValue decimal, all as plain stored properties.
 */
namespace Telbelor.Model.DTO
{
    public class CakeKhamehTypeDTO
    {
        private int _CakeKhamehTypeId;
        public int CakeKhamehTypeId
        {
            set { _CakeKhamehTypeId = value; }
            get { return _CakeKhamehTypeId; }
        }
        private string _CakeKhamehTypeName;
        public string CakeKhamehTypeName
        {
            set { _CakeKhamehTypeName = value; }
            get { return _CakeKhamehTypeName; }
        }
        /// <summary>
        /// PriceAddedValue is only stored here; nothing in the class adds it to any price, and it
        /// reads 0 when unset.
        /// </summary>
        private decimal _PriceAddedValue;
        public decimal PriceAddedValue
        {
            set { _PriceAddedValue = value; }
            get { return _PriceAddedValue; }
        }
    }
}
