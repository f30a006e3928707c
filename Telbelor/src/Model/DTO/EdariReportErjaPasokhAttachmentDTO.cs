/*
 * Links an int id to a raw byte array attachment, with no other data or behaviour.
 */
namespace Telbelor.Model.DTO
{
    public class EdariReportErjaPasokhAttachmentDTO
    {
        private int _EdariReportErjaPasokhId;
        public int EdariReportErjaPasokhId
        {
            get { return _EdariReportErjaPasokhId; }
            set { _EdariReportErjaPasokhId = value; }
        }

        /// <summary>
        /// The setter stores the array reference itself, so later changes to the caller's array
        /// show through Attachment; it reads null until set.
        /// </summary>
        private byte[] _Attachment;
        public byte[] Attachment
        {
            get { return _Attachment; }
            set { _Attachment = value; }
        }
    }
}
