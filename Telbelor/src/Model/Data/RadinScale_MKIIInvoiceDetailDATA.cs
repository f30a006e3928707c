/*
 * Holds one detail row of five int values: a header id, a PLU id, a unit price, an amount and a
 * unit, all stored without checks.
 */
namespace Telbelor.Model.Data
{
    public class RadinScale_MKIIInvoiceDetailDATA
    {
        private int _InvoiceHeaderId;
        private int _PluId;
        /// <summary>
        /// UnitPrice and Amount are int, not decimal, so they hold whole numbers only.
        /// </summary>
        private int _UnitPrice;
        private int _Amount;
        private int _Unit;

        #region getset
        public int InvoiceHeaderId
        {
            get { return _InvoiceHeaderId; }
            set { _InvoiceHeaderId = value; }
        }

        public int PluId
        {
            get { return _PluId; }
            set { _PluId = value; }
        }

        public int UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }

        public int Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        public int Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }
        #endregion
    }
}
