/*
 * Carries one product main group record, made of an integer id, a name, a code and a timestamp
 * byte array, all as unchecked get/set properties.
 */
namespace Telbelor.Model.Data.MyClient
{
    public class MyClient_ProductMainGroupDATA
    {

        private int _ProductMainGroupId;
        public int ProductMainGroupId
        {
            get { return _ProductMainGroupId; }
            set { _ProductMainGroupId = value; }
        }

        private string _ProductMainGroupName;
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        private byte[] _myTimeStamp;
        /// <summary>
        /// The getter hands back the stored array itself, not a copy, so changing its bytes changes
        /// this object's value too.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        private string _ProductMainGroupCode;
        public string ProductMainGroupCode
        {
            get { return _ProductMainGroupCode; }
            set { _ProductMainGroupCode = value; }
        }

    }
}
