/*
 * Holds one answer row that links a BranchProductExistId to a BranchSerial, with an Exist quantity
 * and the answer date and time, as plain properties with no checks.
 */
using System;

namespace Telbelor.Model.Data
{
    //******************************************
    // BranchListProductExist DATA
    //******************************************	
    public class BranchListProductExistDATA
    {
        /// BranchListProductExistId Property
        private long _BranchListProductExistId;
        /// <summary>
        /// Both ids are longs that default to 0, and nothing here ties BranchListProductExistId to
        /// BranchProductExistId.
        /// </summary>
        public long BranchListProductExistId
        {
            get { return _BranchListProductExistId; }
            set { _BranchListProductExistId = value; }
        }

        /// BranchProductExistId Property
        private long _BranchProductExistId;
        public long BranchProductExistId
        {
            get { return _BranchProductExistId; }
            set { _BranchProductExistId = value; }
        }

        /// BranchSerial Property
        private string _BranchSerial;
        public string BranchSerial
        {
            get { return _BranchSerial; }
            set { _BranchSerial = value; }
        }

        /// Exist Property
        private decimal _Exist;
        /// <summary>
        /// Exist is a decimal, so fractional and negative quantities are stored as given.
        /// </summary>
        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        /// AnswerDate Property
        private DateTime _AnswerDate;
        public DateTime AnswerDate
        {
            get { return _AnswerDate; }
            set { _AnswerDate = value; }
        }

        /// AnswerTime Property
        private string _AnswerTime;
        /// <summary>
        /// AnswerTime is a string kept apart from AnswerDate, and no format is checked.
        /// </summary>
        public string AnswerTime
        {
            get { return _AnswerTime; }
            set { _AnswerTime = value; }
        }
    }
}
