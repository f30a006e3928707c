/*
 * Holds one adjustment line attached to a SpeedInvoiceEditedDest record: its Int64 id and parent
 * id, an int AdjustmentId, an Ispercent flag, decimal BaseValue and Amount, and a comment line.
 * Nothing here computes Amount from BaseValue or reads Ispercent; all members are plain field
 * wrappers.
 */
using System;

namespace Telbelor.Model.Data
{
    public class SpeedInvoiceAdjustmentEditedDestDATA
    {
        /// <summary>
        /// The two ids are Int64 while AdjustmentId is an int, so values above int.MaxValue fit
        /// only in the first two.
        /// </summary>
        private Int64 _SpeedInvoiceAdjustmentEditedDestId;

        public Int64 SpeedInvoiceAdjustmentEditedDestId
        {
            get { return _SpeedInvoiceAdjustmentEditedDestId; }
            set { _SpeedInvoiceAdjustmentEditedDestId = value; }
        }

        private Int64 _SpeedInvoiceEditedDestId;

        public Int64 SpeedInvoiceEditedDestId
        {
            get { return _SpeedInvoiceEditedDestId; }
            set { _SpeedInvoiceEditedDestId = value; }
        }

        private int _AdjustmentId;

        public int AdjustmentId
        {
            get { return _AdjustmentId; }
            set { _AdjustmentId = value; }
        }

        private bool _Ispercent;

        public bool Ispercent
        {
            get { return _Ispercent; }
            set { _Ispercent = value; }
        }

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

        private String _CommentLine;

        public String CommentLine
        {
            get { return _CommentLine; }
            set { _CommentLine = value; }
        }

    }
}
