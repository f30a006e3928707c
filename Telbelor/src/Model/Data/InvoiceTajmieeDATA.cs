/*
 * Carries one row of invoice totals: an InvoiceDate and twelve decimal sums. Each sum is stored as
 * given and none is computed from the others; each starts at 0, so a caller that fills only some
 * of them leaves the rest at 0 rather than null.
 */
using System;

namespace Telbelor.Model.Data
{
    //******************************************
    // InvoiceTajmiee DATA
    //******************************************	
    public class InvoiceTajmieeDATA
    {
        //[Property]
        /// InvoiceDate Property
        private DateTime _InvoiceDate;
        /// <summary>
        /// InvoiceDate holds a full DateTime, so any time-of-day part is kept and grouping by day
        /// is up to the caller.
        /// </summary>
        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        /// SumFNaghd Property
        private decimal _SumFNaghd;
        /// <summary>
        /// SumFNaghd, SumFcart, SumFCheck, SumFNesieh and SumBon are separate totals, and nothing
        /// here checks that they add up to SumTotalPrice.
        /// </summary>
        public decimal SumFNaghd
        {
            get { return _SumFNaghd; }
            set { _SumFNaghd = value; }
        }

        /// SumFcart Property
        private decimal _SumFcart;
        public decimal SumFcart
        {
            get { return _SumFcart; }
            set { _SumFcart = value; }
        }

        /// SumFCheck Property
        private decimal _SumFCheck;
        public decimal SumFCheck
        {
            get { return _SumFCheck; }
            set { _SumFCheck = value; }
        }

        /// SumFNesieh Property
        private decimal _SumFNesieh;
        public decimal SumFNesieh
        {
            get { return _SumFNesieh; }
            set { _SumFNesieh = value; }
        }

        /// SumBon Property
        private decimal _SumBon;
        public decimal SumBon
        {
            get { return _SumBon; }
            set { _SumBon = value; }
        }
        
        /// SumSubTotalPrice Property
        private decimal _SumSubTotalPrice;
        /// <summary>
        /// SumSubTotalPrice, SumTotalDiscount, SumTotalCharge and SumTotalPrice are stored side by
        /// side, and this class enforces no relation between them.
        /// </summary>
        public decimal SumSubTotalPrice
        {
            get { return _SumSubTotalPrice; }
            set { _SumSubTotalPrice = value; }
        }

        /// SumTotalDiscount Property
        private decimal _SumTotalDiscount;
        public decimal SumTotalDiscount
        {
            get { return _SumTotalDiscount; }
            set { _SumTotalDiscount = value; }
        }

        /// SumTotalCharge Property
        private decimal _SumTotalCharge;
        public decimal SumTotalCharge
        {
            get { return _SumTotalCharge; }
            set { _SumTotalCharge = value; }
        }

        /// SumTotalPrice Property
        private decimal _SumTotalPrice;
        public decimal SumTotalPrice
        {
            get { return _SumTotalPrice; }
            set { _SumTotalPrice = value; }
        }

        /// SumTotalProduct Property
        private decimal _SumTotalProduct;
        /// <summary>
        /// SumTotalProduct is a decimal, so fractional totals are kept as given.
        /// </summary>
        public decimal SumTotalProduct
        {
            get { return _SumTotalProduct; }
            set { _SumTotalProduct = value; }
        }

        /// SumMaliat Property
        private decimal _SumMaliat;
        /// <summary>
        /// SumMaliat and SumAvarez are plain stored sums and are not derived from any other
        /// property here.
        /// </summary>
        public decimal SumMaliat
        {
            get { return _SumMaliat; }
            set { _SumMaliat = value; }
        }

        /// SumAvarez Property
        private decimal _SumAvarez;
        public decimal SumAvarez
        {
            get { return _SumAvarez; }
            set { _SumAvarez = value; }
        }
    }
}
