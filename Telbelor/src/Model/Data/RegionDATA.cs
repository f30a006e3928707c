/*
 * Holds one region record as plain get/set properties with no checks: id, name, code, a decimal
 * HazinehPeik amount and MyTimeStamp bytes.
 */
namespace Telbelor.Model.Data
{
    public class RegionDATA
    {
        private int _RegionId;
        private string _RegionName;
        private string _RegionCode;
        private decimal _HazinehPeik;
        private byte[] _myTimeStamp;

        public int RegionId
        {
            get { return _RegionId; }
            set { _RegionId = value; }
        }

        public string RegionName
        {
            get { return _RegionName; }
            set { _RegionName = value; }
        }

        public string RegionCode
        {
            get { return _RegionCode; }
            set { _RegionCode = value; }
        }

        /// <summary>
        /// HazinehPeik starts at 0 on a new instance and is not checked for sign.
        /// </summary>
        public decimal HazinehPeik
        {
            get { return _HazinehPeik; }
            set { _HazinehPeik = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
