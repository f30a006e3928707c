/*
 * Describes a distribution center row by id, code, name and timestamp bytes; every property simply
 * reads or writes its backing field.
 */
namespace Telbelor.Model.Data
{
    public class PakhshCenterDATA
    {
        private int _PakhshCenterId;
        public int PakhshCenterId
        {
            get { return _PakhshCenterId; }
            set { _PakhshCenterId = value; }
        }

        private string _PakhshCenterCode;
        public string PakhshCenterCode
        {
            get { return _PakhshCenterCode; }
            set { _PakhshCenterCode = value; }
        }

        private string _PakhshCenterName;
        public string PakhshCenterName
        {
            get { return _PakhshCenterName; }
            set { _PakhshCenterName = value; }
        }

        /// <summary>
        /// The array is shared, not copied, between the caller and this object.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}
