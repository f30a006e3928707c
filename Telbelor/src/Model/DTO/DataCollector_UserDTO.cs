/*
 * Holds a user's int id and name plus an IsSelect flag that starts false; the flag is only stored,
 * and the class raises no change notification when it is set.
 */
namespace Telbelor.Model.DTO
{
    public class DataCollector_UserDTO
    {
        private int _UserId;

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private string _UserName;

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private bool _IsSelect;

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }


    }
}
