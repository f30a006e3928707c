/*
 * Holds one adjustment line of a SpeedInvoice, linking an AdjustmentId to a SpeedInvoiceId with a
 * percent flag, a base value, an amount and a comment. No property computes anything, so Amount is
 * not derived from BaseValue here even when Ispercent is true; callers must set both.
 */
namespace Telbelor.Model.Data
{
    public class SpeedInvoiceAdjustmentDATA
    {
        /// <summary>
        /// All three ids are ints that read 0 until assigned, and nothing checks that they point at
        /// existing rows.
        /// </summary>
        private int _SpeedInvoiceAdjustmentId;
        private int _AdjustmentId;
        private int _SpeedInvoiceId;
        /// <summary>
        /// Ispercent reads false on a new instance.
        /// </summary>
        private bool _Ispercent;
        private decimal _BaseValue;
        private decimal _Amount;
        private string _CommentLine;

        public int SpeedInvoiceAdjustmentId
        {
            get { return _SpeedInvoiceAdjustmentId; }
            set { _SpeedInvoiceAdjustmentId = value; }
        }

        public int AdjustmentId
        {
            get { return _AdjustmentId; }
            set { _AdjustmentId = value; }
        }

        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }

        public bool Ispercent
        {
            get { return _Ispercent; }
            set { _Ispercent = value; }
        }

        public decimal BaseValue
        {
            get { return _BaseValue; }
            set { _BaseValue = value; }
        }

        public decimal Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        public string CommentLine
        {
            get { return _CommentLine; }
            set { _CommentLine = value; }
        }
    }
}
