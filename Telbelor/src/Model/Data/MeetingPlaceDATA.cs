/*
 * Holds a meeting place: an id, a place string and a row timestamp. It is plain storage with no
 * logic.
 */
namespace Telbelor.Model.Data
{
    public class MeetingPlaceDATA
    {
        private int _MeetingPlaceId;

        public int MeetingPlaceId
        {
            get { return _MeetingPlaceId; }
            set { _MeetingPlaceId = value; }
        }
        private string _Place;

        public string Place
        {
            get { return _Place; }
            set { _Place = value; }
        }
        /// <summary>
        /// The getter returns the stored byte array itself, not a copy.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
