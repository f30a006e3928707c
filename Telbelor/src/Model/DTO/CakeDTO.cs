/*
 * Holds one cake's id, code, name, price and active flag as plain properties with no behaviour.
 */
namespace Telbelor.Model.DTO
{
    public class CakeDTO
    {
        private int _CakeId;
        public int CakeId
        {
            set { _CakeId = value; }
            get { return _CakeId; }
        }
        private string _CakeCode;
        public string CakeCode
        {
            set { _CakeCode = value; }
            get { return _CakeCode; }
        }
        private string _CakeName;
        public string CakeName
        {
            set { _CakeName = value; }
            get { return _CakeName; }
        }
        private decimal _Price;
        public decimal Price
        {
            set { _Price = value; }
            get { return _Price; }
        }
        /// <summary>
        /// IsActive is a string, not a bool, so its values are whatever the filler stores; Price
        /// and CakeId both read 0 until set.
        /// </summary>
        private string _IsActive;
        public string IsActive
        {
            set { _IsActive = value; }
            get { return _IsActive; }
        }
    }
}
