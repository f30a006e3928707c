/*
 * Holds one product sub-group record as plain get/set properties over private fields, with no
 * checks or logic, so each value read back is exactly the last one assigned. ProductMainGroupId is
 * a bare number, and no main-group object is kept or checked.
 */
namespace Telbelor.Model.Data.MyClient
{
    public class MyClient_ProductSubGroupDATA
    {
        private int _ProductSubGroupId;
        private int _ProductMainGroupId;
        private string _ProductSubGroupName;
        private byte[] _myTimeStamp;
        private string _ProductSubGroupCode;

        public int ProductSubGroupId
        {
            get { return _ProductSubGroupId; }
            set { _ProductSubGroupId = value; }
        }

        public int ProductMainGroupId
        {
            get { return _ProductMainGroupId; }
            set { _ProductMainGroupId = value; }
        }

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, so changing its bytes through the getter
        /// also changes this object's value.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public string ProductSubGroupCode
        {
            get { return _ProductSubGroupCode; }
            set { _ProductSubGroupCode = value; }
        }
    }
}
