/*
 * Carries one product row with a storage id, product id, code, name and two decimal opening
 * values. Each is an unvalidated get/set property.
 */
namespace Telbelor.Model.DTO
{
    public class ProductFromTextfileForAvvaleDorehDTO
    {
        #region Property
        /// <summary>
        /// AnbarId and ProductId read 0 until set. They are not looked up from ProductCode here.
        /// </summary>
        int _AnbarId;
        int _ProductId;
        string _ProductCode;
        string _ProductName;
        /// <summary>
        /// FirstExist and FirstPurchasePrice are decimals, so fractional quantities and prices are
        /// kept exactly. Negative values are not rejected.
        /// </summary>
        decimal _FirstExist;
        decimal _FirstPurchasePrice;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public decimal FirstExist
        {
            get { return _FirstExist; }
            set { _FirstExist = value; }
        }

        public decimal FirstPurchasePrice
        {
            get { return _FirstPurchasePrice; }
            set { _FirstPurchasePrice = value; }
        }
        #endregion
    }
}
