/*
 * Has the same shape as SpeedInvoiceAdjustmentDATA, except that it is tied to a
 * SpeedInvoiceEditedSource record. It stores the adjustment id, percent flag, base value, amount
 * and comment exactly as set, with no arithmetic between them.
 */
namespace Telbelor.Model.Data
{
    public class SpeedInvoiceAdjustmentEditedSourceDATA
    {
        /// <summary>
        /// Both the row id and the SpeedInvoiceEditedSourceId link are longs, unlike the int ids in
        /// SpeedInvoiceAdjustmentDATA, so copying ids between the two needs a cast that can
        /// overflow for values beyond the int range.
        /// </summary>
        private long _SpeedInvoiceAdjustmentEditedSourceId;
        private long _SpeedInvoiceEditedSourceId;
        /// <summary>
        /// AdjustmentId remains an int, matching SpeedInvoiceAdjustmentDATA.
        /// </summary>
        private int _AdjustmentId;
        private bool _Ispercent;
        private decimal _BaseValue;
        private decimal _Amount;
        private string _CommentLine;

        public long SpeedInvoiceAdjustmentEditedSourceId
        {
            get { return _SpeedInvoiceAdjustmentEditedSourceId; }
            set { _SpeedInvoiceAdjustmentEditedSourceId = value; }
        }

        public long SpeedInvoiceEditedSourceId
        {
            get { return _SpeedInvoiceEditedSourceId; }
            set { _SpeedInvoiceEditedSourceId = value; }
        }

        public int AdjustmentId
        {
            get { return _AdjustmentId; }
            set { _AdjustmentId = value; }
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
