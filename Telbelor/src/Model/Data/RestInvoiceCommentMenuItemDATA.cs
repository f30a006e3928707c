/*
 * Places one RestInvoiceComment on a comment menu under a button number, with a short
 * CommentMinName, an IsActive flag and a MyTimeStamp.
 */
namespace Telbelor.Model.Data
{
    public class RestInvoiceCommentMenuItemDATA
    {

        private int _RestInvoiceCommentMenuItemId;
        private int _RestInvoiceCommentMenuId;
        /// <summary>
        /// ButtonNo is a plain integer with no range check, and nothing here stops two items on one
        /// menu from sharing a number.
        /// </summary>
        private int _ButtonNo;
        private int _RestInvoiceCommentId;
        /// <summary>
        /// Both RestInvoiceCommentId and this object identify a comment, but they are separate
        /// fields and nothing keeps them equal.
        /// </summary>
        private RestInvoiceCommentDATA _TheRestInvoiceComment;
        private string _CommentMinName;
        private bool _IsActive;
        private byte[] _myTimeStamp;

        public int RestInvoiceCommentMenuItemId
        {
            get { return _RestInvoiceCommentMenuItemId; }
            set { _RestInvoiceCommentMenuItemId = value; }
        }

        public int RestInvoiceCommentMenuId
        {
            get { return _RestInvoiceCommentMenuId; }
            set { _RestInvoiceCommentMenuId = value; }
        }

        public int ButtonNo
        {
            get { return _ButtonNo; }
            set { _ButtonNo = value; }
        }

        public int RestInvoiceCommentId
        {
            get { return _RestInvoiceCommentId; }
            set { _RestInvoiceCommentId = value; }
        }

        public RestInvoiceCommentDATA TheRestInvoiceComment
        {
            get
            {
                // Returns a blank RestInvoiceCommentDATA when none was assigned and keeps it, so
                // reads never see null. The blank object does not mean a comment was loaded.
                if (_TheRestInvoiceComment == null)
                {
                    _TheRestInvoiceComment = new RestInvoiceCommentDATA();
                }
                return _TheRestInvoiceComment;
            }
            set { _TheRestInvoiceComment = value; }
        }

        public string CommentMinName
        {
            get { return _CommentMinName; }
            set { _CommentMinName = value; }
        }

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
