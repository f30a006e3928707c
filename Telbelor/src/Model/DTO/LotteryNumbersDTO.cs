/*
 * Holds one lottery record's ids, start moment and active flag as plain properties.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class LotteryNumbersDTO
    {
        private int _LotteryId;
        public int LotteryId
        {
            set { _LotteryId = value; }
            get { return _LotteryId; }
        }
        private int _SpeedInvoiceId;
        public int SpeedInvoiceId
        {
            set { _SpeedInvoiceId = value; }
            get { return _SpeedInvoiceId; }
        }
        /// <summary>
        /// StartDate is a DateTime and StartTime a separate string; nothing here joins or parses
        /// them.
        /// </summary>
        private DateTime _StartDate;
        public DateTime StartDate
        {
            set { _StartDate = value; }
            get { return _StartDate; }
        }
        private string _StartTime;
        public string StartTime
        {
            set { _StartTime = value; }
            get { return _StartTime; }
        }
        /// <summary>
        /// IsActive is text rather than a bool, so any string is accepted and it reads null when
        /// unset.
        /// </summary>
        private string _IsActive;
        public string IsActive
        {
            set { _IsActive = value; }
            get { return _IsActive; }
        }
    }
}
