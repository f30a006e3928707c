/*
 * Links a SpeedInvoiceId to a GhabzId, with a StartDate, a TaeedShodeh flag and a UserId, all
 * plain stored properties.
 */
using System;

namespace Telbelor.Model.Data
{
    public class SpeedInvoiceGhabzDATA
    {

        private int _SpeedInvoiceId;
        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }

        /// <summary>
        /// GhabzId is a long while SpeedInvoiceId and UserId are ints, so it can exceed int range.
        /// TaeedShodeh starts false and StartDate at DateTime.MinValue until they are set.
        /// </summary>
        private long _GhabzId;
        public long GhabzId
        {
            get { return _GhabzId; }
            set { _GhabzId = value; }
        }

        private DateTime _StartDate;
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        private bool _TaeedShodeh;
        public bool TaeedShodeh
        {
            get { return _TaeedShodeh; }
            set { _TaeedShodeh = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
    }
}
