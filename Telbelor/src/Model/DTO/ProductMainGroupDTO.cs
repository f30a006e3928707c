/*
 * Holds a product main group's int id, code and name; the code is a string, so leading zeros and
 * letters survive as given, and all three are plain stored values starting at zero or null.
 */
namespace Telbelor.Model.DTO
{
    public class ProductMainGroupDTO
    {
        private int _ProductMainGroupId;

        public int ProductMainGroupId
        {
            get { return _ProductMainGroupId; }
            set { _ProductMainGroupId = value; }
        }

        private string _ProductMainGroupCode;

        public string ProductMainGroupCode
        {
            get { return _ProductMainGroupCode; }
            set { _ProductMainGroupCode = value; }
        }

        private string _ProductMainGroupName;

        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

    }
}
