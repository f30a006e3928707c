/*
 * Pairs a SanadId with an attachment byte array; the property stores the array reference itself,
 * so later changes to that array show through.
 */
#region


#endregion

namespace Telbelor.Model.DTO
{
    public class SanadAttachmentDTO
    {
        private int _SanadId;
        private byte[] _Attachment;

        public int SanadId { get { return _SanadId; } set { _SanadId = value; } }
        public byte[] Attachment { get { return _Attachment; } set { _Attachment = value; } }
    }
}
