/*
 * Holds one attachment as a byte array, together with its own id, a parent EdariReportErjaPasokhId
 * and an AttachmentIndex; all four backing fields are declared before the properties.
 */
namespace Telbelor.Model.Data
{
    public class EdariReportErjaPasokhAttachmentDATA
    {
        private int _EdariReportErjaPasokhAttachmentId;        
        private int _EdariReportErjaPasokhId;       
        private byte[] _Attachment;
        private int _AttachmentIndex;
        public int EdariReportErjaPasokhAttachmentId
        {
            get
            {
                return _EdariReportErjaPasokhAttachmentId;
            }
            set
            {
                _EdariReportErjaPasokhAttachmentId = value;
            }
        }

        public int EdariReportErjaPasokhId
        {
            get
            {
                return _EdariReportErjaPasokhId;
            }
            set
            {
                _EdariReportErjaPasokhId = value;
            }
        }

        /// <summary>
        /// Attachment returns and stores the array reference itself, so no copy is made and edits
        /// through either reference show up in both; it is null until set.
        /// </summary>
        public byte[] Attachment
        {
            get
            {
                return _Attachment;
            }
            set
            {
                _Attachment = value;
            }
        }

        public int AttachmentIndex
        {
            get
            {
                return _AttachmentIndex;
            }
            set
            {
                _AttachmentIndex = value;
            }
        }
        
    }
}
