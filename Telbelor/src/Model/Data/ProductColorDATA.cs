/*
 * Holds a color record keyed by a string code rather than a number, with a name and a byte array,
 * all as plain get/set pairs.
 */
namespace Telbelor.Model.Data
{
    public class ProductColorDATA
    {
        /// <summary>
        /// The string key has no null guard and reads as null until set, so lookups by it must
        /// handle null.
        /// </summary>
        private string _ProductColorCode;

        public string ProductColorCode
        {
            get { return _ProductColorCode; }
            set { _ProductColorCode = value; }
        }

        private string _ProductColorName;

        public string ProductColorName
        {
            get { return _ProductColorName; }
            set { _ProductColorName = value; }
        }

        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
