/*
 * Describes one menu item as plain properties, linking a RestInvoiceCommentMenuId and a
 * RestInvoiceCommentId through two int fields, plus ButtonNo, a display name and an IsActive flag.
 * The ids are bare numbers; the class does not resolve or check them.
 */
namespace Telbelor.Model.DTO
{
    public class RestInvoiceCommentMenuItemDTO
    {

        int _RestInvoiceCommentMenuItemId;
        int _RestInvoiceCommentMenuId;
        int _ButtonNo;
        int _RestInvoiceCommentId;
        string _CommentMinName;
        bool _IsActive;
        /// <summary>
        /// The byte array is held by reference: the getter returns the same array instance that was
        /// set, so changing its contents elsewhere also changes what this object holds.
        /// </summary>
        byte[]    _myTimeStamp;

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
            get
            {
                return _myTimeStamp;
            }
            set
            {
                _myTimeStamp = value;
            }
        }

    }
}
