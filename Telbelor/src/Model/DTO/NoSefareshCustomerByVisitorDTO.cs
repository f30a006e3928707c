/*
 * Holds one recorded entry with names, a reason text and when it was saved, as plain properties
 * over private fields. The save moment is split in two: SabtDate is a DateTime while SabtTime is a
 * separate string, and the class never combines them or checks one against the other.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class NoSefareshCustomerByVisitorDTO
    {

        int _NoSefareshCustomerByVisitorId;
        string _CustomerName;
        string _VisitorName;
        string _NoSefareshReason;
        DateTime _SabtDate;
        /// <summary>
        /// No format is imposed on SabtTime.
        /// </summary>
        string _SabtTime;

        public int NoSefareshCustomerByVisitorId
        {
            get { return _NoSefareshCustomerByVisitorId; }
            set { _NoSefareshCustomerByVisitorId = value; }
        }
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        public string VisitorName
        {
            get { return _VisitorName; }
            set { _VisitorName = value; }
        }
        public string NoSefareshReason
        {
            get { return _NoSefareshReason; }
            set { _NoSefareshReason = value; }
        }
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }
    }
}
