/*
 * Describes one DriverInvoice record: ids for the visitor, driver, user and MovazzeId, a Pelak
 * string, a DateTime SabtDate with a separate string SabtTime, a Description, a list of
 * DriverInvoiceItemDATA lines and MyTimeStamp. TheVisitor, TheDriver, TheMovazze and the item list
 * are each created and stored on first read when null, so reading them never yields null. A null
 * assigned to them is replaced again on the next read. The integer ids and the related objects are
 * independent fields: setting DriverId does not load or change TheDriver, and the reverse holds
 * too.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class DriverInvoiceDATA
    {
        private int _DriverInvoiceId;
        public int DriverInvoiceId
        {
            get { return _DriverInvoiceId; }
            set { _DriverInvoiceId = value; }
        }
        private int _VisitorId;
        public int VisitorId
        {
            get { return _VisitorId; }
            set { _VisitorId = value; }
        }
        private CustomerData _theVisitor;
        /// <summary>
        /// The first read creates and keeps an empty CustomerData, so code that merely reads a
        /// member of TheVisitor still allocates an object. A null check cannot tell whether a
        /// visitor was actually loaded; the same holds for TheDriver and TheMovazze.
        /// </summary>
        public CustomerData TheVisitor
        {
            get
            {
                if (_theVisitor == null)
                {
                    _theVisitor = new CustomerData();
                }
                return _theVisitor;
            }
            set { _theVisitor = value; }
        }
        private int _DriverId;
        public int DriverId
        {
            get { return _DriverId; }
            set { _DriverId = value; }
        }
        private CustomerData _theDriver;
        public CustomerData TheDriver
        {
            get
            {
                if (_theDriver == null)
                {
                    _theDriver = new CustomerData();
                }
                return _theDriver;
            }
            set { _theDriver = value; }
        }
        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        private string _Pelak;
        public string Pelak
        {
            get { return _Pelak; }
            set { _Pelak = value; }
        }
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
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private IList<DriverInvoiceItemDATA> _theDriverInvoiceItem;
        /// <summary>
        /// The list is created lazily as a List&lt;DriverInvoiceItemDATA&gt;, so items can be added
        /// on a new instance without assigning first. If any other IList implementation is
        /// assigned, that object replaces the list and is returned as given.
        /// </summary>
        public IList<DriverInvoiceItemDATA> TheDriverInvoiceItem
        {
            get
            {
                if (_theDriverInvoiceItem == null)
                {
                    _theDriverInvoiceItem = new List<DriverInvoiceItemDATA>();
                }
                return _theDriverInvoiceItem;
            }
            set { _theDriverInvoiceItem = value; }
        }

        private int _VasetehTypeSearch;
        public int VasetehTypeSearch
        {
            get { return _VasetehTypeSearch; }
            set { _VasetehTypeSearch = value; }
        }

        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        private int _MovazzeId;
        public int MovazzeId
        {
            get { return _MovazzeId; }
            set { _MovazzeId = value; }
        }
        private CustomerData _theMovazze;
        public CustomerData TheMovazze
        {
            get
            {
                if (_theMovazze == null)
                {
                    _theMovazze = new CustomerData();
                }
                return _theMovazze;
            }
            set { _theMovazze = value; }
        }
    }
}
