/*
 * Holds a product order header with its customer, user, linked invoice and line items.
 * TheCustomer, TheUser, TheInvoice and the item list are created empty on first read, so an order
 * can be navigated without null checks even when nothing was loaded. The plain ids CustomerId,
 * UserId and InvoiceId are stored separately and are not kept in step with those objects.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class ProductOrderDATA
    {

        private int _ProductOrderId;
        private int _OrderNumber;
        private int _CustomerId;
        private CustomerData _theCustomer;
        private int _UserId;
        private UserDATA _theUser;
        /// <summary>
        /// OrderDate holds the date, while OrderTime keeps the time as a separate string.
        /// </summary>
        private System.DateTime _OrderDate;
        private string _OrderTime;
        /// <summary>
        /// OrderType is a single char and reads as '\0' until set.
        /// </summary>
        private char _OrderType;
        private string _Description;
        private int _InvoiceId;
        private InvoiceData _theInvoice;
        private int _ConvertToUserId;
        private decimal _SumMaliat;
        private decimal _SumAvarez;
        private byte[] _myTimeStamp;

        private IList<ProductOrderItemDATA> _theProductOrderItem;

        public int ProductOrderId
        {
            get { return _ProductOrderId; }
            set { _ProductOrderId = value; }
        }

        public int OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        public CustomerData TheCustomer
        {
            get
            {
                // Reading TheCustomer never returns null: a blank CustomerData is made and kept,
                // so its fields read as defaults. Assigning null brings a new blank object on the
                // next read.
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();
                }
                return _theCustomer;
            }

            set
            {
                _theCustomer = value;
            }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public UserDATA TheUser
        {
            get
            {
                // Follows the same lazy pattern, so reading TheUser alone creates and stores a
                // UserDATA and changes this object's state.
                if (_theUser == null)
                {
                    _theUser = new UserDATA();
                }
                return _theUser;
            }

            set
            {
                _theUser = value;
            }
        }

        public System.DateTime OrderDate
        {
            get { return _OrderDate; }
            set { _OrderDate = value; }
        }

        public string OrderTime
        {
            get { return _OrderTime; }
            set { _OrderTime = value; }
        }

        public char OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }


        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        public InvoiceData TheInvoice
        {
            get
            {
                // A blank InvoiceData appears whenever none was assigned, so a non-null TheInvoice
                // does not show that an invoice is linked; InvoiceId is kept separately.
                if (_theInvoice == null)
                {
                    _theInvoice = new InvoiceData();
                }
                return _theInvoice;
            }

            set
            {
                _theInvoice = value;
            }
        }

        /// <summary>
        /// ConvertToUserId is a user id distinct from UserId, and nothing here ties it to TheUser.
        /// </summary>
        public int ConvertToUserId
        {
            get { return _ConvertToUserId; }
            set { _ConvertToUserId = value; }
        }

        /// <summary>
        /// SumMaliat and SumAvarez are stored totals; they are not recomputed from the item list.
        /// </summary>
        public decimal SumMaliat
        {
            get { return _SumMaliat; }
            set { _SumMaliat = value; }
        }

        public decimal SumAvarez
        {
            get { return _SumAvarez; }
            set { _SumAvarez = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public IList<ProductOrderItemDATA> TheProductOrderItem
        {
            get
            {
                // Creates an empty item list on first read, so order lines can be added directly.
                if (_theProductOrderItem == null)
                {
                    _theProductOrderItem = new List<ProductOrderItemDATA>();
                }
                return _theProductOrderItem;
            }
            set { _theProductOrderItem = value; }
        }
    }
}
