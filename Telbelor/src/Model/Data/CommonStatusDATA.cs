/*
 * Pairs an integer id with a name and a timestamp byte array; the getter hands back the same array
 * it holds, so changing its contents changes the stored value.
 */
namespace Telbelor.Model.Data
{
    public class CommonStatusDATA
    {
        private int _CommonStatusId;
        private string _CommonStatusName;
        private byte[] _myTimeStamp;
   
        public int CommonStatusId
        {
            get { return _CommonStatusId; }
            set { _CommonStatusId = value; }
        }
        public string CommonStatusName
        {
            get { return _CommonStatusName; }
            set { _CommonStatusName = value; }
        }
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }


   
    }
}
