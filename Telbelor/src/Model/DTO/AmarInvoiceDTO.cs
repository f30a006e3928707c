/*
 * Carries one customer's invoice totals as a plain property bag: an int id, code and name strings,
 * and seven decimal amounts. Each property reads and writes only its own backing field, with no
 * validation and no derived values. Nothing in the class makes TotalPrice agree with FNaghd,
 * FCart, FCheck, FNesieh, TotalDiscount or TotalCharge, so whatever fills the object must set them
 * consistently.
 */
namespace Telbelor.Model.DTO
{
    public class AmarInvoiceDTO
    {
        /// <summary>
        /// Starts at 0 when never assigned, so a fresh object cannot be told apart from one filled
        /// with customer id 0.
        /// </summary>
        private int _CustomerId;
        private string _CustomerCode;
        private string _CustomerName;
        private decimal _TotalPrice;
        /// <summary>
        /// FNaghd through FNesieh are separate decimals that start at 0, so an amount that was
        /// never filled reads as 0, not as missing.
        /// </summary>
        private decimal _FNaghd;
        private decimal _FCart;
        private decimal _FCheck;
        private decimal _FNesieh;
        private decimal _TotalDiscount;
        private decimal _TotalCharge;

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        public decimal FNaghd
        {
            get { return _FNaghd; }
            set { _FNaghd = value; }
        }
        public decimal FCart
        {
            get { return _FCart; }
            set { _FCart = value; }
        }
        public decimal FCheck
        {
            get { return _FCheck; }
            set { _FCheck = value; }
        }
        public decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }
        public decimal TotalDiscount
        {
            get { return _TotalDiscount; }
            set { _TotalDiscount = value; }
        }
        public decimal TotalCharge
        {
            get { return _TotalCharge; }
            set { _TotalCharge = value; }
        }
    }
}
