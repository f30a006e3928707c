

/*
 * Carries one attachment row as plain properties: its own id, a second id, the raw bytes and an
 * index, with no validation on any of them.
 */
namespace Telbelor.Model.Data
{
    public class SanadAttachmentDATA
    {
        #region Fields, Propertys And Constructor

        private int _SanadAttachmentId;
        private int _SanadId;
        private byte[] _Attachment;
        private int _AttachmentIndex;


        public int SanadAttachmentId
        {
            get
            {
                return _SanadAttachmentId;
            }
            set
            {
                _SanadAttachmentId = value;
            }
        }
        public int SanadId
        {
            get
            {
                return _SanadId;
            }
            set
            {
                _SanadId = value;
            }
        }
        /// <summary>
        /// The getter hands back the stored array itself, not a copy, so changing its elements
        /// through any reference changes this object's content; it is null until set.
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


        #endregion

    }
}
