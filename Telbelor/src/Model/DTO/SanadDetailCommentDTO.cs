/*
 * Holds one comment entry as an integer id and a comment string. Both are stored exactly as
 * assigned.
 */
namespace Telbelor.Model.DTO
{
    public class SanadDetailCommentDTO
    {
        #region Property
        int _SanadDetailCommentId;

        string _SanadDetailComment;

        public int SanadDetailCommentId
        {
            get { return _SanadDetailCommentId; }
            set { _SanadDetailCommentId = value; }
        }

        public string SanadDetailComment
        {
            get { return _SanadDetailComment; }
            set { _SanadDetailComment = value; }
        }
        #endregion
    }
}
