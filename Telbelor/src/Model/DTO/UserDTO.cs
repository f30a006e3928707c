/*
 * Holds a user's id, name, password text and supervisor flag as plain properties.
 */
namespace Telbelor.Model.DTO
{
    public class UserDTO
    {
        private int _UserId;
        public int UserId
        {
            set { _UserId = value; }
            get { return _UserId; }
        }
        private string _UserName;
        public string UserName
        {
            set { _UserName = value; }
            get { return _UserName; }
        }
        private string _UserPassword;
        public string UserPassword
        {
            set { _UserPassword = value; }
            get { return _UserPassword; }
        }
        /// <summary>
        /// SuperVisor is a bool that reads false until set, so a new instance starts without the
        /// flag; UserPassword is kept exactly as assigned.
        /// </summary>
        private bool _SuperVisor;
        public bool SuperVisor
        {
            set { _SuperVisor = value; }
            get { return _SuperVisor; }
        }
    }
}
