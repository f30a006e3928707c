/*
 * Pairs an EdariReportId with a raw byte array. The getter returns the stored array itself, so
 * changing its elements changes this object's data.
 */
namespace Telbelor.Model.DTO
{
    public class EdariReportAttachmentDTO
    {
        
        private int _EdariReportId; 
        private byte[] _Attachment;

        public int EdariReportId 
        { 
            set { _EdariReportId = value; } 
            get { return _EdariReportId; } 
        } 

        public byte[] Attachment 
        { 
            set { _Attachment = value; } 
            get { return _Attachment; } 
        } 

    }
}
