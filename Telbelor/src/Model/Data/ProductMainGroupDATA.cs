/*
 * Holds one product main group: id, name, code and a MyTimeStamp byte array, as direct get/set
 * properties.
 */
namespace Telbelor.Model.Data
{
    /// <summary>
    /// گروه اصلی انبار
    /// </summary>
    public class ProductMainGroupDATA
    {
        private int _ProductMainGroupId;
        private string _ProductMainGroupName;
        private byte[] _myTimeStamp;
        private string _ProductMainGroupCode;
        public int ProductMainGroupId
        {
            get { return _ProductMainGroupId; }
            set { _ProductMainGroupId = value; }
        }
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }
        /// <summary>
        /// Returns and stores the array reference itself, so bytes changed through either side show
        /// up in the object. The value is null until set.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        public string ProductMainGroupCode
        {
            get { return _ProductMainGroupCode; }
            set { _ProductMainGroupCode = value; }
        }
    }

}
