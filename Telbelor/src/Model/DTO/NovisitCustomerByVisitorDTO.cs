/*
 * Records one entry tying a customer name and a visitor name to a NoVisitReason, with the date and
 * the time kept in separate members. Every member is a plain field-backed property with no
 * validation or derived value.
 */
using System;
using System.Data.SqlClient;
using Telbelor.Model.DTO;

namespace Telbelor.Model.DTO
{
    #region #NovisitCustomerByVisitorDTO
    public class NovisitCustomerByVisitorDTO
    {
        #region DataMember
        private int _NovisitCustomerByVisitorId;
        public int NovisitCustomerByVisitorId
        {
            get { return _NovisitCustomerByVisitorId; }
            set { _NovisitCustomerByVisitorId = value; }
        }

        private string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private string _VisitorName;
        public string VisitorName
        {
            get { return _VisitorName; }
            set { _VisitorName = value; }
        }

        private string _NoVisitReason;
        public string NoVisitReason
        {
            get { return _NoVisitReason; }
            set { _NoVisitReason = value; }
        }

        /// <summary>
        /// SabtDate is a DateTime while SabtTime is a string, so the time of day is not merged into
        /// SabtDate here; an unset SabtDate reads DateTime.MinValue.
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
        #endregion
    }
    #endregion
}
