/*
 * Holds one city record as four independent values: an int code and a string name for the city,
 * and the same pair for its state. Each property reads or writes its own backing field with no
 * checks, so nothing keeps the names in step with the codes.
 */
namespace Telbelor.Model.Data
{
    public class CityDATA
    {
        private int _CityCode;

        private string _CityName;

        private int _StateCode;

        private string _StateName;
        
        /// <summary>
        /// The code properties start at 0 and the name properties start at null until a caller sets
        /// them.
        /// </summary>
        public int CityCode
        {
            get
            {
                return _CityCode;
            }
            set
            {
                _CityCode = value;
            }
        }
        
        public string CityName
        {
            get
            {
                return _CityName;
            }
            set
            {
                _CityName = value;
            }
        }
        
        public int StateCode
        {
            get
            {
                return _StateCode;
            }
            set
            {
                _StateCode = value;
            }
        }
        
        public string StateName
        {
            get
            {
                return _StateName;
            }
            set
            {
                _StateName = value;
            }
        }
    }
}
