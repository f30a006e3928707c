/*
 * Carries two ids and four decimal amounts for a form, all stored exactly as given.
 */
namespace Telbelor.Model.Data
{
    public class SpeedInvoiceMaliFormDATA
    {
        private int _PeikId;
        public int PeikId
        {
            get { return _PeikId; }
            set { _PeikId = value; }
        }
        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        /// <summary>
        /// DiscountPercent and DiscountValue are independent fields; setting one does not compute
        /// the other, so any link between them is up to the caller.
        /// </summary>
        private decimal _DiscountPercent;
        public decimal DiscountPercent
        {
            get { return _DiscountPercent; }
            set { _DiscountPercent = value; }
        }
        private decimal _DiscountValue;
        public decimal DiscountValue
        {
            get { return _DiscountValue; }
            set { _DiscountValue = value; }
        }
        /// <summary>
        /// Naghd and Nesieh are likewise not summed or checked against each other or against the
        /// discount in this class.
        /// </summary>
        private decimal _Naghd;
        public decimal Naghd
        {
            get { return _Naghd; }
            set { _Naghd = value; }
        }
        private decimal _Nesieh;
        public decimal Nesieh
        {
            get { return _Nesieh; }
            set { _Nesieh = value; }
        }
    }
}
