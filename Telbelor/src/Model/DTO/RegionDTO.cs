/*
 * Holds one region with an id, code, name and a decimal HazinehPeik amount. Only RegionCode gives
 * a missing value special handling.
 */
namespace Telbelor.Model.DTO
{
    public class RegionDTO
    {
        private int _RegionId;
        private string _RegionCode;
        private string _RegionName;
        /// <summary>
        /// هزینه پیک
        /// </summary>
        private decimal _HazinehPeik;
        public int RegionId
        {
            get { return _RegionId; }
            set { _RegionId = value; }
        }
        public string RegionCode
        {
            // Replaces a null code with "" on read and stores it, so a read never returns null.
            // Setting null is allowed, but the next read turns it into "" again.
            get { if (_RegionCode == null) _RegionCode = ""; return _RegionCode; }
            set { _RegionCode = value; }
        }
        public string RegionName
        {
            get { return _RegionName; }
            set { _RegionName = value; }
        }
        public decimal HazinehPeik
        {
            get { return _HazinehPeik; }
            set { _HazinehPeik = value; }
        }
    }
}
