/*
 * Holds the Beyaneh and Amani amounts, each split into a naghd part and a cart part, with an
 * account id for each cart part. All six values are stored as given.
 */
namespace Telbelor.Model.Data
{
    public class SefareshCakeMaliFormDATA
    {
        /// <summary>
        /// The amounts are decimals and read 0 until set; nothing here adds the naghd and cart
        /// parts together.
        /// </summary>
        private decimal _BeyanehNaghd;
        private decimal _BeyanehCart;
        /// <summary>
        /// BeyanehCartAccountId and AmaniCartAccountId are plain ints that default to 0, and
        /// nothing checks them against their cart amounts.
        /// </summary>
        private int _BeyanehCartAccountId;
        private decimal _AmaniNaghd;
        private decimal _AmaniCart;
        private int _AmaniCartAccountId;

        public decimal BeyanehNaghd
        {
            get { return _BeyanehNaghd; }
            set { _BeyanehNaghd = value; }
        }

        public decimal BeyanehCart
        {
            get { return _BeyanehCart; }
            set { _BeyanehCart = value; }
        }

        public int BeyanehCartAccountId
        {
            get { return _BeyanehCartAccountId; }
            set { _BeyanehCartAccountId = value; }
        }

        public decimal AmaniNaghd
        {
            get { return _AmaniNaghd; }
            set { _AmaniNaghd = value; }
        }

        public decimal AmaniCart
        {
            get { return _AmaniCart; }
            set { _AmaniCart = value; }
        }

        public int AmaniCartAccountId
        {
            get { return _AmaniCartAccountId; }
            set { _AmaniCartAccountId = value; }
        }
    }
}
