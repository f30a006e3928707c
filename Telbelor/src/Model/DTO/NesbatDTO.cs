/*
 * Pairs an integer id with a name as two plain get/set properties, with no validation.
 */
namespace Telbelor.Model.DTO
{
    public class NesbatDTO
    {
        private int _NesbatId;
        public int NesbatId
        {
            get { return _NesbatId; }
            set { _NesbatId = value; }
        }

        private string _NesbatName;
        public string NesbatName
        {
            get { return _NesbatName; }
            set { _NesbatName = value; }
        }
    }
}
