/*
 * Holds one PakhshZone with an int id, a code and name kept as strings, and a timestamp byte
 * array, each behind a plain get and set.
 */
namespace Telbelor.Model.Data
{
    public class PakhshZoneDATA
    {

        private int _PakhshZoneId;
        public int PakhshZoneId
        {
            get { return _PakhshZoneId; }
            set { _PakhshZoneId = value; }
        }

        /// <summary>
        /// The code is a string, so leading zeros in it are kept as entered.
        /// </summary>
        private string _PakhshZoneCode;
        public string PakhshZoneCode
        {
            get { return _PakhshZoneCode; }
            set { _PakhshZoneCode = value; }
        }

        private string _PakhshZoneName;
        public string PakhshZoneName
        {
            get { return _PakhshZoneName; }
            set { _PakhshZoneName = value; }
        }

        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}
