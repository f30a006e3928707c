/*
 * Links an SMSOfUsersId to a user by int UserId and UserName; nothing keeps the id and name
 * consistent, and all three start at zero or null.
 */
namespace Telbelor.Model.DTO
{
    public class SMSOfUsersDTO
    {
        private int _SMSOfUsersId;

        public int SMSOfUsersId
        {
            get { return _SMSOfUsersId; }
            set { _SMSOfUsersId = value; }
        }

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


    }

}
