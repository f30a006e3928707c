/*
 * Holds one scale entry as plain get/set pairs: an int id, an IP string, a name, a model id, an
 * active flag and a byte array.
 */
namespace Telbelor.Model.Data
{
    public class SabaScaleDATA
    {
        private int _SabaScaleId;

        public int SabaScaleId
        {
            get { return _SabaScaleId; }
            set { _SabaScaleId = value; }
        }

        /// <summary>
        /// The IP is kept as plain text; no parsing or format check happens here.
        /// </summary>
        private string _SabaScaleIp;

        public string SabaScaleIp
        {
            get { return _SabaScaleIp; }
            set { _SabaScaleIp = value; }
        }

        private string _SabaScaleName;

        public string SabaScaleName
        {
            get { return _SabaScaleName; }
            set { _SabaScaleName = value; }
        }

        private int _SabaScaleModelId;

        public int SabaScaleModelId
        {
            get { return _SabaScaleModelId; }
            set { _SabaScaleModelId = value; }
        }

        /// <summary>
        /// IsActive defaults to false, so a newly built object reads as inactive until it is set.
        /// </summary>
        private bool _IsActive;

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
