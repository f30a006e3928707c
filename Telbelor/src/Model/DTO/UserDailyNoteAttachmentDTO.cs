/*
 * Pairs a UserDailyNoteId with a byte array; the setter keeps the caller's array reference, so the
 * array is shared rather than copied.
 */
#region


#endregion

namespace Telbelor.Model.DTO
{
    public class UserDailyNoteAttachmentDTO
    {
        private int _UserDailyNoteId;
        private byte[] _Attachment;

        public int UserDailyNoteId { get { return _UserDailyNoteId; } set { _UserDailyNoteId = value; } }
        public byte[] Attachment { get { return _Attachment; } set { _Attachment = value; } }
    }
}
