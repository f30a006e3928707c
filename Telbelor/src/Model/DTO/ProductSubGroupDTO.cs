/*
 * Holds an int id and two strings, a code and a name, as plain properties. The code is text, so
 * leading zeros and letters are kept as given.
 */
namespace Telbelor.Model.DTO
{
    public class ProductSubGroupDTO
    {
        private int _ProductSubGroupId;
        private string _ProductSubGroupCode;
        private string _ProductSubGroupName;

        public int ProductSubGroupId
        {
            get { return _ProductSubGroupId; }
            set { _ProductSubGroupId = value; }
        }

        public string ProductSubGroupCode
        {
            get { return _ProductSubGroupCode; }
            set { _ProductSubGroupCode = value; }
        }

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }
    }
}
