/*
 * Holds a product size keyed by a string code rather than a number, with a name and timestamp
 * bytes, all as plain properties.
 */
namespace Telbelor.Model.Data
{
    public class ProductSizeDATA
    {
        private string _ProductSizeCode;
        public string ProductSizeCode
        {
            get { return _ProductSizeCode; }
            set { _ProductSizeCode = value; }
        }

        private string _ProductSizeName;
        public string ProductSizeName
        {
            get { return _ProductSizeName; }
            set { _ProductSizeName = value; }
        }

        /// <summary>
        /// Shared by reference with callers, not copied.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}
