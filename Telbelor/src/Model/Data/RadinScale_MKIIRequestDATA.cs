/*
 * Holds one RadinScale_MKII request as an int Id and an int RequestTypeId, both plain fields
 * starting at 0 with no check on which type values are valid.
 */
namespace Telbelor.Model.Data
{
    public class RadinScale_MKIIRequestDATA
    {
        private int _Id;

        private int _RequestTypeId;
        
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }
        
        public int RequestTypeId
        {
            get
            {
                return _RequestTypeId;
            }
            set
            {
                _RequestTypeId = value;
            }
        }
    }
}
