/*
 * Pairs an integer status id with its display name as two plain get/set properties, with no
 * validation; the id defaults to 0 and the name to null.
 */
namespace Telbelor.Model.DTO
{
    public class CommonStatusDTO
    {
        private int _CommonStatusId;
        public int CommonStatusId
        {
            get { return _CommonStatusId; }
            set { _CommonStatusId = value; }
        }

        private string _CommonStatusName;
        public string CommonStatusName
        {
            get { return _CommonStatusName; }
            set { _CommonStatusName = value; }
        }
    }
}
