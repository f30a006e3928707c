/*
 * Holds an id, a name and a MyTimeStamp byte array for one NesbatDATA record, with no checks on
 * any value.
 */
namespace Telbelor.Model.Data
{
    public class NesbatDATA
    {
        private int _NesbatId;
        public int NesbatId
        {
            get { return _NesbatId; }
            set { _NesbatId = value; }
        }

        private string _NesbatName;
        public string NesbatName
        {
            get { return _NesbatName; }
            set { _NesbatName = value; }
        }


        /// <summary>
        /// Stored and returned as the same array instance, so edits to it show up in this object.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }


    }
}
