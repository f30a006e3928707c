
/*
 * Pairs an integer id with a comment string and a MyTimeStamp byte array, all plain stored
 * properties.
 */
namespace Telbelor.Model.Data
{
    // این کلاس برای ذخیره سازی متن توضیحات سند استفاده می شود
    public class SanadDetailCommentDATA
    {        
        private int _SanadDetailCommentId;
        public int SanadDetailCommentId
        {
            get { return _SanadDetailCommentId; }
            set { _SanadDetailCommentId = value; }
        }

        private string _SanadDetailComment;
        public string SanadDetailComment
        {
            get { return _SanadDetailComment; }
            set { _SanadDetailComment = value; }
        }
        
        /// <summary>
        /// The getter returns the stored array itself, so changing its bytes through the returned
        /// reference changes this object's value too. If never set, it is null.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
