/*
 * Holds one attachment of a user daily note: its id, the owning UserDailyNoteId, the raw bytes and
 * an AttachmentIndex, as direct get/set properties.
 */
namespace Telbelor.Model.Data
{
    public class UserDailyNoteAttachmentDATA
    {
        private int _UserDailyNoteAttachmentId;
        private int _UserDailyNoteId;
        private byte[] _Attachment;
        private int _AttachmentIndex;

        public int UserDailyNoteAttachmentId
        {
            get { return _UserDailyNoteAttachmentId; }
            set { _UserDailyNoteAttachmentId = value; }
        }
        public int UserDailyNoteId
        {
            get { return _UserDailyNoteId; }
            set { _UserDailyNoteId = value; }
        }
        /// <summary>
        /// Stores and returns the caller's array reference without copying, and is null until set.
        /// </summary>
        public byte[] Attachment
        {
            get { return _Attachment; }
            set { _Attachment = value; }
        }
        /// <summary>
        /// No check keeps indexes unique or contiguous within a note.
        /// </summary>
        public int AttachmentIndex
        {
            get { return _AttachmentIndex; }
            set { _AttachmentIndex = value; }
        }
    }
}
