/*
 * Pairs a PhoneBookGroup id with its name, both stored as given.
 */
namespace Telbelor.Model.DTO
{
    public class PhoneBookGroupDTO
    {
        private int _PhoneBookGroupId;
        private string _PhoneBookGroupName;

        public int PhoneBookGroupId
        {
            get { return _PhoneBookGroupId; }
            set { _PhoneBookGroupId = value; }
        }

        public string PhoneBookGroupName
        {
            get { return _PhoneBookGroupName; }
            set { _PhoneBookGroupName = value; }
        }
    }
}
