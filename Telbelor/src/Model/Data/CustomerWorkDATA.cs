/*
 * A plain record of an int id, a string code, a name and a byte array, each stored and returned
 * unchanged.
 */
namespace Telbelor.Model.Data
{
    public class CustomerWorkDATA
    {
        private int _CustomerWorkId;
        private string _CustomerWorkCode;
        private string _CustomerWorkName;
        private byte[] _myTimeStamp;

        public int CustomerWorkId
        {
            get { return _CustomerWorkId; }
            set { _CustomerWorkId = value; }
        }

        /// <summary>
        /// The code is a string kept apart from the int id, so leading zeros in a code like "007"
        /// survive.
        /// </summary>
        public string CustomerWorkCode
        {
            get { return _CustomerWorkCode; }
            set { _CustomerWorkCode = value; }
        }

        public string CustomerWorkName
        {
            get { return _CustomerWorkName; }
            set { _CustomerWorkName = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
