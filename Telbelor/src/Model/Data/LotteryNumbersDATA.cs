/*
 * Holds one lottery record as plain properties with no logic. The date and the time of day are
 * held separately: StartDate is a DateTime and StartTime a string, and nothing keeps the two
 * consistent.
 */
using System;

namespace Telbelor.Model.Data
{
    public class LotteryNumbersDATA
    {
        private int _LotteryId;
        public int LotteryId
        {
            get
            {
                return this._LotteryId;
            }
            set
            {
                this._LotteryId = value;
            }
        }
        private bool _IsActive;
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                this._IsActive = value;
            }
        }
        private int _SpeedInvoiceId;
        public int SpeedInvoiceId
        {
            get
            {
                return this._SpeedInvoiceId;
            }
            set
            {
                this._SpeedInvoiceId = value;
            }
        }
        /// <summary>
        /// Until it is assigned, the date reads DateTime.MinValue. StartTime is neither parsed nor
        /// merged into it, so a time carried in StartTime is not reflected here.
        /// </summary>
        private DateTime _StartDate;
        public DateTime StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                this._StartDate = value;
            }
        }
        /// <summary>
        /// A free-form string with no format check. It stays null until it is set.
        /// </summary>
        private string _StartTime;
        public string StartTime
        {
            get
            {
                return this._StartTime;
            }
            set
            {
                this._StartTime = value;
            }
        }
        /// <summary>
        /// The getter returns the stored array itself, so a caller that writes into it changes this
        /// object's value. The field is null until it is assigned.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get
            {
                return this._myTimeStamp;
            }
            set
            {
                this._myTimeStamp = value;
            }
        }
    }
}
