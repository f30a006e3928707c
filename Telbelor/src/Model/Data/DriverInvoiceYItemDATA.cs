/*
 * Links an invoice to a DriverInvoiceY through its own item id; the three integer properties only
 * read and write their fields, and each defaults to 0 when unset.
 */
namespace Telbelor.Model.Data
{
    public class DriverInvoiceYItemDATA
    {

        private int _DriverInvoiceYItemId;
        private int _DriverInvoiceYId;
        private int _InvoiceId;

        public int DriverInvoiceYItemId
        {
            get { return _DriverInvoiceYItemId; }
            set { _DriverInvoiceYItemId = value; }
        }

        public int DriverInvoiceYId
        {
            get { return _DriverInvoiceYId; }
            set { _DriverInvoiceYId = value; }
        }

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }
    }
}
