/*
 * Records a customer and visitor pair together with a reason id and the date and time it was
 * entered, each as a plain property with no checks.
 */
using System;

namespace Telbelor.Model.Data
{
    public class NoSefareshCustomerByVisitorDATA
    {
        private int _NoSefareshCustomerByVisitorId;
        public int NoSefareshCustomerByVisitorId
        {
            get { return _NoSefareshCustomerByVisitorId; }
            set { _NoSefareshCustomerByVisitorId = value; }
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
        /// Holds only the reason's numeric id; no reason object is attached here, so callers must
        /// look it up themselves.
        /// </summary>
        private int _NoSefareshOfCustomerReasonId;
        public int NoSefareshOfCustomerReasonId
        {
            get { return _NoSefareshOfCustomerReasonId; }
            set { _NoSefareshOfCustomerReasonId = value; }
        }

        private DateTime _SabtDate;
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        /// <summary>
        /// Time is kept as free text apart from SabtDate, so nothing ties its format to the
        /// DateTime value or checks that the two agree.
        /// </summary>
        private string _SabtTime;
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }
    }


}
