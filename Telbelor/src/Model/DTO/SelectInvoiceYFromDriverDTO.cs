/*
 * Carries one invoice row for selection: InvoiceId and InvoiceNumber, InvoiceDate, TotalPrice, the
 * customer name with office phone, mobile and address, and an IsSelect flag. Each property is a
 * plain wrapper over its field, so TotalPrice is stored as given and not summed from any items.
 */
namespace Telbelor.Model.DTO
{
    public class SelectInvoiceYFromDriverDTO
    {
        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        /// <summary>
        /// InvoiceNumber is a separate int from InvoiceId; both default to 0 and nothing here links
        /// them.
        /// </summary>
        private int _InvoiceNumber;

        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        private System.DateTime _InvoiceDate;

        public System.DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        private decimal _TotalPrice;

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private string _CustomerName;

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private string _OfficeTel;

        public string OfficeTel
        {
            get { return _OfficeTel; }
            set { _OfficeTel = value; }
        }

        private string _OfficeMobile;

        public string OfficeMobile
        {
            get { return _OfficeMobile; }
            set { _OfficeMobile = value; }
        }

        private string _Address;

        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// IsSelect starts false, so a freshly built row counts as unselected until a caller sets
        /// it.
        /// </summary>
        private bool _IsSelect;

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
    }
}
