/*
 * Ties an account id and a decimal price to a SanadId under its own row id, with no validation and
 * no derived values.
 */
namespace Telbelor.Model.Data
{
    public class MultiCardInSanadDATA
    {
        private int _MultiCardInSanadId;
        public int MultiCardInSanadId
        {
            get { return _MultiCardInSanadId; }
            set { _MultiCardInSanadId = value; }
        }

        private int _SanadId;
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        private int _AccountId;
        public int AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }

        /// <summary>
        /// Price is a decimal, so amounts keep exact base-10 digits; it defaults to 0, and nothing
        /// here checks its sign.
        /// </summary>
        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

    }
}
