/*
 * Holds, for one invoice and one product, two totals: SumFew and SumFewTahvil. The class contains
 * no logic that relates them, so any comparison or difference between the two is worked out by
 * whatever reads it.
 */
namespace Telbelor.Model.Data
{
    public class InvoiceTahvilStatusItemDATA
    {
        private int _InvoiceId;
        private int _ProductId;
        /// <summary>
        /// Both sums are decimal and start at 0 until they are set.
        /// </summary>
        private decimal _SumFew;
        private decimal _SumFewTahvil;
        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public decimal SumFew
        {
            get { return _SumFew; }
            set { _SumFew = value; }
        }

        public decimal SumFewTahvil
        {
            get { return _SumFewTahvil; }
            set { _SumFewTahvil = value; }
        }
    }
}
