/*
 * Stores one Havaleh comment as an int id, the comment text and a byte-array timestamp, each in a
 * plain field with no checks; the id starts at 0 and the text and array at null.
 */
namespace Telbelor.Model.Data
{
    public class HavalehCommentDATA
    {
        private int _HavalehCommentId;

        private string _HavalehComment;

        private byte[] _myTimeStamp;

        public int HavalehCommentId
        {
            get
            {
                return _HavalehCommentId;
            }
            set
            {
                _HavalehCommentId = value;
            }
        }

        public string HavalehComment
        {
            get
            {
                return _HavalehComment;
            }
            set
            {
                _HavalehComment = value;
            }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
