/*
 * Holds one RestInvoiceComment text with its id, MyTimeStamp bytes and a decimal PriceAddedValue.
 */
namespace Telbelor.Model.Data
{
	public class RestInvoiceCommentDATA
	{
		private int _RestInvoiceCommentId;
        private string _RestInvoiceComment;
        private byte[] _myTimeStamp;
        private decimal _PriceAddedValue;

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

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// PriceAddedValue starts at 0. It is only stored here; any use of it happens in the code
        /// that reads this object.
        /// </summary>
        public decimal PriceAddedValue
        {
            get { return _PriceAddedValue; }
            set { _PriceAddedValue = value; }
        }
	}
}
