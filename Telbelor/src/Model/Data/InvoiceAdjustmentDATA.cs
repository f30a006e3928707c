/*
 * Records one adjustment applied to an invoice. It links an adjustment id and an invoice id and
 * holds a percent flag, a base value, an amount and a comment line. It is plain storage.
 */
namespace Telbelor.Model.Data
{
    public class InvoiceAdjustmentDATA
    {
        private int _InvoiceAdjustmentId;

        public int InvoiceAdjustmentId
        {
            get { return _InvoiceAdjustmentId; }
            set { _InvoiceAdjustmentId = value; }
        }

        private int _AdjustmentId;

        public int AdjustmentId
        {
            get { return _AdjustmentId; }
            set { _AdjustmentId = value; }
        }

        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }
        
        /// <summary>
        /// A stored flag, false by default. No code here uses it to choose how BaseValue and Amount
        /// are treated.
        /// </summary>
        private bool _Ispercent;

        public bool Ispercent
        {
            get { return _Ispercent; }
            set { _Ispercent = value; }
        }

        /// <summary>
        /// BaseValue and Amount are both kept exactly as given. Nothing in this class derives one
        /// from the other, whatever Ispercent holds.
        /// </summary>
        private decimal _BaseValue;

        public decimal BaseValue
        {
            get { return _BaseValue; }
            set { _BaseValue = value; }
        }

        private decimal _Amount;

        public decimal Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        private string _CommentLine;
        public string CommentLine
        {
            get { return _CommentLine; }
            set { _CommentLine = value; }
        }
    }
}
