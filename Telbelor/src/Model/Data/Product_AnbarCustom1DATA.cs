/*
 * Holds five decimal figures: FirstExist, FirstPurchasePrice, Exist, AvePurchasePrice and
 * PurchasePrice. All start at 0 and are stored exactly as set.
 */
namespace Telbelor.Model.Data
{
    public class Product_AnbarCustom1DATA
    {
        private decimal _FirstExist;
        public decimal FirstExist
        {
            get { return _FirstExist; }
            set { _FirstExist = value; }
        }

        private decimal _FirstPurchasePrice;
            public decimal FirstPurchasePrice
            {
                get { return _FirstPurchasePrice; }
                set { _FirstPurchasePrice = value; }
            }

        /// <summary>
        /// Exist is not derived from FirstExist, and AvePurchasePrice is not computed from any
        /// price here, so callers must set each one themselves.
        /// </summary>
        private decimal _Exist;
        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        private decimal _AvePurchasePrice;
        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }

        private decimal _PurchasePrice;
        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }


    }
}
