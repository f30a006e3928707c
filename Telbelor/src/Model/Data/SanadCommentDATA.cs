/*
 * Holds a comment row: an integer id, the comment text and a byte array that is stored and
 * returned by reference.
 */
namespace Telbelor.Model.Data
{
    public class SanadCommentDATA
    {
        #region Comment Variables
        private int _SanadCommentId;
        public int SanadCommentId
        {
            get { return _SanadCommentId; }
            set { _SanadCommentId = value; }
        }
        private string _SanadComment;
        public string SanadComment
        {
            get { return _SanadComment; }
            set { _SanadComment = value; }
        }
        /// <summary>
        /// The getter returns the stored array itself, not a copy, so writes through it alter this
        /// object's value.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        #endregion
    }
}
