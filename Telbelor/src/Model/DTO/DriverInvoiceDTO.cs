/*
 * Holds one record's values in private fields behind plain get/set properties, with no validation
 * and no link between members: each setter stores the value as given and each getter returns it
 * unchanged. Until they are set, the string members are null, DriverInvoiceId is 0 and SabtDate is
 * DateTime.MinValue.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class DriverInvoiceDTO
    {
        private int _DriverInvoiceId;
        private string _Visitor;
        private string _Driver;
        /// <summary>
        /// SabtDate is a DateTime, while SabtTime below is a separate string. Nothing in this class
        /// keeps the two consistent, so callers must set both.
        /// </summary>
        private DateTime _SabtDate;
        private string _SabtTime;
        private string _Pelak;
        private string _Description;
        private string _UserName;

        /// <summary>
        /// VasetehTypeSearch and Movazze are ordinary strings like the rest, and nothing here
        /// derives them from Visitor or Driver.
        /// </summary>
        private string _VasetehTypeSearch;
        private string _Movazze;

        public int DriverInvoiceId
        {
            get { return _DriverInvoiceId; }
            set { _DriverInvoiceId = value; }
        }

        public string Visitor
        {
            get { return _Visitor; }
            set { _Visitor = value; }
        }

        public string Driver
        {
            get { return _Driver; }
            set { _Driver = value; }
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

        public string Pelak
        {
            get { return _Pelak; }
            set { _Pelak = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string VasetehTypeSearch
        {
            get { return _VasetehTypeSearch; }
            set { _VasetehTypeSearch = value; }
        }

        public string Movazze
        {
            get { return _Movazze; }
            set { _Movazze = value; }
        }
    }
}
