/*
 * Holds one attachment row: its own EdariReportAttachmentId, the owning EdariReportId, the raw
 * Attachment bytes and an AttachmentIndex. All four are plain get/set fields. Attachment stays
 * null until it is assigned, and its array is returned by reference, not copied.
 */
namespace Telbelor.Model.Data
{
    public class EdariReportAttachmentDATA
    {
        private int _EdariReportAttachmentId;
        public int EdariReportAttachmentId
        {
            get { return _EdariReportAttachmentId; }
            set { _EdariReportAttachmentId = value; }
        }
        private int _EdariReportId;
        public int EdariReportId
        {
            get { return _EdariReportId; }
            set { _EdariReportId = value; }
        }
        private byte[] _Attachment;
        public byte[] Attachment
        {
            get { return _Attachment; }
            set { _Attachment = value; }
        }
        private int _AttachmentIndex;
        public int AttachmentIndex
        {
            get { return _AttachmentIndex; }
            set { _AttachmentIndex = value; }
        }
    }
}
