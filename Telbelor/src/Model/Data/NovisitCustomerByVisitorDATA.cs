/*
 * Links a CustomerId, a VisitorId and a NovisitOfCustomerReasonId under one
 * NovisitCustomerByVisitorId, with a Sabt date and time; all are plain stored values.
 */
using System;

namespace Telbelor.Model.Data
{
    public class NovisitCustomerByVisitorDATA
    {

        private int _NovisitCustomerByVisitorId;
        public int NovisitCustomerByVisitorId
        {
            get { return _NovisitCustomerByVisitorId; }
            set { _NovisitCustomerByVisitorId = value; }
        }

        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        private int _VisitorId;
        public int VisitorId
        {
            get { return _VisitorId; }
            set { _VisitorId = value; }
        }

        /// <summary>
        /// Ids are plain ints starting at 0, and nothing here checks them.
        /// </summary>
        private int _NovisitOfCustomerReasonId;
        public int NovisitOfCustomerReasonId
        {
            get { return _NovisitOfCustomerReasonId; }
            set { _NovisitOfCustomerReasonId = value; }
        }

        /// <summary>
        /// SabtDate is a DateTime while SabtTime is a string; they are set separately, and an unset
        /// SabtDate reads as DateTime.MinValue.
        /// </summary>
        private DateTime _SabtDate;
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        private string _SabtTime;
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

    }
}
