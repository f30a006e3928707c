/*
 * Describes one driver pre-invoice: ids for the record, visitor, driver and user, Pelak and
 * description text, a Sabt date with a separate time string, a list of item records and a
 * timestamp array. The visitor, driver and item list are filled in lazily, so reading them on a
 * new instance yields empty objects rather than null. Each id is stored apart from the related
 * object, and nothing copies one into the other.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class DriverPreInvoiceDATA
    {
        private int _DriverPreInvoiceId;
        
        /// <summary>
        /// VisitorId and DriverId are independent of TheVisitor and TheDriver; setting an id does
        /// not load or change the matching CustomerData.
        /// </summary>
        private int _VisitorId;
        
        private CustomerData _theVisitor;
        
        private int _DriverId;
        
        private CustomerData _theDriver;
        
        private int _UserId;
        
        private string _Pelak;
        
        private DateTime _SabtDate;
        
        private string _SabtTime;
        
        private string _Description;
        
        private IList<DriverPreInvoiceItemDATA> _theDriverPreInvoiceItem;

        private int _VasetehTypeSearch;
        
        private byte[] _myTimeStamp;

        public int DriverPreInvoiceId
        {
            get
            {
                return _DriverPreInvoiceId;
            }
            set
            {
                _DriverPreInvoiceId = value;
            }
        }
        
        public int VisitorId
        {
            get
            {
                return _VisitorId;
            }
            set
            {
                _VisitorId = value;
            }
        }
        
        /// <summary>
        /// A null field is replaced by a new CustomerData on read, so the getter never returns
        /// null; TheDriver follows the same lazy pattern.
        /// </summary>
        public CustomerData TheVisitor
        {
            get
            {
                if ((_theVisitor == null))
                {
                    _theVisitor = new CustomerData();
                }
                return _theVisitor;
            }
            set
            {
                _theVisitor = value;
            }
        }
        
        public int DriverId
        {
            get
            {
                return _DriverId;
            }
            set
            {
                _DriverId = value;
            }
        }
        
        public CustomerData TheDriver
        {
            get
            {
                if ((_theDriver == null))
                {
                    _theDriver = new CustomerData();
                }
                return _theDriver;
            }
            set
            {
                _theDriver = value;
            }
        }
        
        public int UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }
        
        public string Pelak
        {
            get
            {
                return _Pelak;
            }
            set
            {
                _Pelak = value;
            }
        }
        
        /// <summary>
        /// SabtDate keeps a DateTime while SabtTime keeps the time as free text, so the two are set
        /// and read separately and may disagree.
        /// </summary>
        public DateTime SabtDate
        {
            get
            {
                return _SabtDate;
            }
            set
            {
                _SabtDate = value;
            }
        }
        
        public string SabtTime
        {
            get
            {
                return _SabtTime;
            }
            set
            {
                _SabtTime = value;
            }
        }
        
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        
        /// <summary>
        /// The first read of a null field creates an empty List and keeps it, so callers can Add
        /// items straight away. Assigning null makes the next read create a fresh empty list,
        /// dropping the earlier items.
        /// </summary>
        public IList<DriverPreInvoiceItemDATA> TheDriverPreInvoiceItem
        {
            get
            {
                if ((_theDriverPreInvoiceItem == null))
                {
                    _theDriverPreInvoiceItem = new List<DriverPreInvoiceItemDATA>();
                }
                return _theDriverPreInvoiceItem;
            }
            set
            {
                _theDriverPreInvoiceItem = value;
            }
        }

        public int VasetehTypeSearch
        {
            get
            {
                return _VasetehTypeSearch;
            }
            set
            {
                _VasetehTypeSearch = value;
            }
        }
        
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
