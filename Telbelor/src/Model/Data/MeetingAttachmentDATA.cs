/*
 * Carries one binary attachment of a meeting, keyed by MeetingId, with an index among that
 * meeting's attachments. All members are plain get/set properties.
 */
namespace Telbelor.Model.Data
{
    public class MeetingAttachmentDATA
    {
        private int _MeetingAttachmentId;
        private int _MeetingId;
        /// <summary>
        /// The setter keeps the caller's array reference, so the bytes are shared rather than
        /// copied.
        /// </summary>
        private byte[] _Attachment;
        private int _AttachmentIndex;
        public int MeetingAttachmentId
        {
            set { this._MeetingAttachmentId = value; }
            get { return this._MeetingAttachmentId; }
        }
        public int MeetingId
        {
            set { this._MeetingId = value; }
            get { return this._MeetingId; }
        }
        public byte[] Attachment
        {
            set { this._Attachment = value; }
            get { return this._Attachment; }
        }
        public int AttachmentIndex
        {
            set { this._AttachmentIndex = value; }
            get { return this._AttachmentIndex; }
        }
	}
}
