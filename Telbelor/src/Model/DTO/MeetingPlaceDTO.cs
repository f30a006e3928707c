/*
 * Pairs an int MeetingPlaceId with a Place string; both are plain stored values with no validation
 * that start at zero and null.
 */
namespace Telbelor.Model.DTO
{
    public class MeetingPlaceDTO
    {
        #region Propertyrty
        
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
        #endregion

    }
}
