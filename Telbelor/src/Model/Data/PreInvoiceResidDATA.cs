/*
 * Holds one PreInvoiceResid row that links a customer, a PreInvoice item, an invoice and a user,
 * each both by numeric id and by a related object. Every related object is created lazily: reading
 * one that is null stores and returns a new empty instance, so these getters never return null.
 * The ids and the objects are independent, so setting CustomerId does not load TheCustomer, and
 * the reverse holds too.
 */
using System;
using System.Data.SqlClient;

namespace Telbelor.Model.Data
{
    public class PreInvoiceResidDATA
    {
        private int _PreInvoiceResidId;
        public int PreInvoiceResidId
        {
            get { return _PreInvoiceResidId; }
            set { _PreInvoiceResidId = value; }
        }

        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        private CustomerData _theCustomer;
        public CustomerData TheCustomer
        {
            get
            {
                // On first read a new CustomerData is stored, so later reads return that same
                // object and edits to it stick. Assigning null clears it only until the next read
                // creates another.
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();
                }
                return _theCustomer;
            }
            set { _theCustomer = value; }
        }

        private int _PreInvoiceResidNumber;
        public int PreInvoiceResidNumber
        {
            get { return _PreInvoiceResidNumber; }
            set { _PreInvoiceResidNumber = value; }
        }

        /// <summary>
        /// ResidType is a char that defaults to '\0' when unset; no set of allowed letters is
        /// enforced here.
        /// </summary>
        private char _ResidType;
        public char ResidType
        {
            get { return _ResidType; }
            set { _ResidType = value; }
        }

        /// <summary>
        /// PreInvoiceItemId is a long, unlike the other int ids, so it can hold values above
        /// int.MaxValue. Copying it into an int needs an explicit cast that can overflow.
        /// </summary>
        private long _PreInvoiceItemId;
        public long PreInvoiceItemId
        {
            get { return _PreInvoiceItemId; }
            set { _PreInvoiceItemId = value; }
        }

        private PreInvoiceItemDATA _thePreInvoiceItem;
        public PreInvoiceItemDATA ThePreInvoiceItem
        {
            get
            {
                if (_thePreInvoiceItem == null)
                {
                    _thePreInvoiceItem = new PreInvoiceItemDATA();
                }
                return _thePreInvoiceItem;
            }
            set { _thePreInvoiceItem = value; }
        }

        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private DateTime _PreInvoiceResidDate;
        public DateTime PreInvoiceResidDate
        {
            get { return _PreInvoiceResidDate; }
            set { _PreInvoiceResidDate = value; }
        }

        /// <summary>
        /// The date and the time are stored separately, PreInvoiceResidDate as a DateTime and
        /// PreInvoiceResidTime as text, and nothing keeps them in step.
        /// </summary>
        private string _PreInvoiceResidTime;
        public string PreInvoiceResidTime
        {
            get { return _PreInvoiceResidTime; }
            set { _PreInvoiceResidTime = value; }
        }

        private int _InvoiceId;
        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        private InvoiceData _theInvoice;
        public InvoiceData TheInvoice
        {
            get
            {
                if (_theInvoice == null)
                {
                    _theInvoice = new InvoiceData();
                }
                return _theInvoice;
            }
            set { _theInvoice = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private UserDATA _theUser;
        public UserDATA TheUser
        {
            get
            {
                if (_theUser == null)
                {
                    _theUser = new UserDATA();
                }
                return _theUser;
            }
            set { _theUser = value; }
        }
    }
}
