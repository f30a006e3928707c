/*
 * Carries a customer group as an int id, a code string, a name string and a byte array. Each value
 * sits in a plain field with no validation, and starts at the language default of 0 or null.
 */
namespace Telbelor.Model.Data
{
    public class CustomerGroupDATA
    {
        private int _CustomerGroupId;

        private string _CustomerGroupCode;

        private string _CustomerGroupName;

        private byte[] _myTimeStamp;

        public int CustomerGroupId
        {
            get
            {
                return _CustomerGroupId;
            }
            set
            {
                _CustomerGroupId = value;
            }
        }

        public string CustomerGroupCode
        {
            get
            {
                return _CustomerGroupCode;
            }
            set
            {
                _CustomerGroupCode = value;
            }
        }

        public string CustomerGroupName
        {
            get
            {
                return _CustomerGroupName;
            }
            set
            {
                _CustomerGroupName = value;
            }
        }

        /// <summary>
        /// The getter hands back the stored array itself, so writing into it changes this object's
        /// value; it is null until set.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
