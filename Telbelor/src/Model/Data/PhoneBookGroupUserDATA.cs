/*
 * Joins a PhoneBookGroupId and a UserId under its own PhoneBookGroupUserId, all three plain ints.
 * No related objects are held and no id is checked, so all three start at 0 until set.
 */
namespace Telbelor.Model.Data
{
    public class PhoneBookGroupUserDATA
    {
        private int _PhoneBookGroupUserId;

        private int _PhoneBookGroupId;

        private int _UserId;
        
        public int PhoneBookGroupUserId
        {
            get
            {
                return _PhoneBookGroupUserId;
            }
            set
            {
                _PhoneBookGroupUserId = value;
            }
        }
        
        public int PhoneBookGroupId
        {
            get
            {
                return _PhoneBookGroupId;
            }
            set
            {
                _PhoneBookGroupId = value;
            }
        }
        
        public int UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }
    }
}
