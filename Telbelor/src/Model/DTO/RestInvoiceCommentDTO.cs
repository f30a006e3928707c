/*
 * Holds an id, a comment text and a decimal PriceAddedValue as plain properties with private
 * backing fields. PriceAddedValue is kept exactly as assigned; no price is recalculated here.
 */
namespace Telbelor.Model.DTO
{
    public class RestInvoiceCommentDTO
    {

        int _RestInvoiceCommentId;
        string _RestInvoiceComment;
        decimal _PriceAddedValue;

        public int RestInvoiceCommentId
        {
            get { return _RestInvoiceCommentId; }
            set { _RestInvoiceCommentId = value; }
        }
        public string RestInvoiceComment
        {
            get { return _RestInvoiceComment; }
            set { _RestInvoiceComment = value; }
        }
        public decimal PriceAddedValue
        {
            get { return _PriceAddedValue; }
            set { _PriceAddedValue = value; }
        }
    }
}
