/*
 * Plain data holder pairing three int ids and a decimal Price with a BankAccountsDATA object that
 * the getter creates on first read, so callers can set that object's members without a null check.
 */
namespace Telbelor.Model.Data
{
    public class AndroidGetFromCustomerMultiCartDATA
    {
        //[GetFromCustomerMultiCartId]
        private int _GetFromCustomerMultiCartId;

        public int GetFromCustomerMultiCartId
        {
            get { return _GetFromCustomerMultiCartId; }
            set { _GetFromCustomerMultiCartId = value; }
        }
        //[GetFromCustomerId]
        private int _GetFromCustomerId;

        public int GetFromCustomerId
        {
            get { return _GetFromCustomerId; }
            set { _GetFromCustomerId = value; }
        }
        //[BankAccountIdForCart]
        private int _BankAccountIdForCart;

        public int BankAccountIdForCart
        {
            get { return _BankAccountIdForCart; }
            set { _BankAccountIdForCart = value; }
        }
        //[Price]
        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        private BankAccountsDATA _theBankAccounts;

        public BankAccountsDATA TheBankAccounts
        {
            get 
            {
                // The first read of a never-set or null-set property builds an empty
                // BankAccountsDATA and keeps it, so later reads return that same instance;
                // assigning null through the setter makes the next read create a fresh, empty one.
                if (_theBankAccounts == null)
                {
                    _theBankAccounts = new BankAccountsDATA();
                }
                return _theBankAccounts; 
            }
            set { _theBankAccounts = value; }
        }

    }
}
