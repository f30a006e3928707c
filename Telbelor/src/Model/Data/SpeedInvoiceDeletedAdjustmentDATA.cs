/*
 * Holds one adjustment line that references a SpeedInvoiceDeletedId record. It carries its own id,
 * an AdjustmentId, an Ispercent flag, BaseValue, Amount and CommentLine, each read and written
 * directly through its field. No amount is derived from another inside this class.
 */
namespace Telbelor.Model.Data
{
    public class SpeedInvoiceDeletedAdjustmentDATA
    {
        #region _SpeedInvoiceDeletedAdjustmentId
        /// <summary>
        /// The two ids are long while AdjustmentId is an int, so values beyond int.MaxValue fit
        /// only in the first two.
        /// </summary>
        private long _SpeedInvoiceDeletedAdjustmentId;
        public long SpeedInvoiceDeletedAdjustmentId
        {
            get
            {
                return _SpeedInvoiceDeletedAdjustmentId;
            }
            set
            {
                _SpeedInvoiceDeletedAdjustmentId = value;
            }
        }
        #endregion

        #region _SpeedInvoiceDeletedId
        private long _SpeedInvoiceDeletedId;
        public long SpeedInvoiceDeletedId
        {
            get
            {
                return _SpeedInvoiceDeletedId;
            }
            set
            {
                _SpeedInvoiceDeletedId = value;
            }
        }
        #endregion

        #region _AdjustmentId
        private int _AdjustmentId;
        public int AdjustmentId
        {
            get
            {
                return _AdjustmentId;
            }
            set
            {
                _AdjustmentId = value;
            }
        }
        #endregion

        #region _Ispercent
        /// <summary>
        /// Only a flag; no percentage is applied here. With Ispercent true, BaseValue 10 and Amount
        /// never set, Amount simply reads 0.
        /// </summary>
        private bool _Ispercent;
        public bool Ispercent
        {
            get
            {
                return _Ispercent;
            }
            set
            {
                _Ispercent = value;
            }
        }
        #endregion

        #region _BaseValue
        private decimal _BaseValue;
        public decimal BaseValue
        {
            get
            {
                return _BaseValue;
            }
            set
            {
                _BaseValue = value;
            }
        }
        #endregion

        #region _Amount
        private decimal _Amount;
        public decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                _Amount = value;
            }
        }
        #endregion

        #region _CommentLine
        /// <summary>
        /// Free text that may be null; no length is enforced.
        /// </summary>
        private string _CommentLine;
        public string CommentLine
        {
            get
            {
                return _CommentLine;
            }
            set
            {
                _CommentLine = value;
            }
        }
        #endregion
    }
}
