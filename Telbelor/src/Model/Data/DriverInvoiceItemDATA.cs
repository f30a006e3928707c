/*
 * Links two records by id. Each instance pairs one DriverInvoiceId with one InvoiceId under its
 * own item id, all plain ints that default to zero and are never checked.
 */
namespace Telbelor.Model.Data
{
    public class DriverInvoiceItemDATA
    {
        private int _DriverInvoiceItemId;
        private int _DriverInvoiceId;
        private int _InvoiceId;

        public int DriverInvoiceItemId
        {
            get { return _DriverInvoiceItemId; }
            set { _DriverInvoiceItemId = value; }
        }

        public int DriverInvoiceId
        {
            get { return _DriverInvoiceId; }
            set { _DriverInvoiceId = value; }
        }

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }
    }
}
