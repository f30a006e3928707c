/*
 * Holds a mobile number with an id, a description and a MyTimeStamp byte array, all as plain
 * properties with no validation or formatting.
 */
namespace Telbelor.Model.Data
{
    public class MobileNumberDATA
    {
        private int _MobileNumberId;
        public int MobileNumberId
        {
            get { return _MobileNumberId; }
            set { _MobileNumberId = value; }
        }
        
        private string _MobileNumber;
        public string MobileNumber
        {
            get { return _MobileNumber; }
            set { _MobileNumber = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// The array is stored and returned by reference, so changing a returned array changes this
        /// object's value.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}
