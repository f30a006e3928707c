/*
 * Holds a store code, a shop name text and an int font size value as plain properties with no
 * logic.
 */
namespace Telbelor.Model.Data
{
    public class MizanNetShopnameDATA
    {
        private string _StoreCode;

        public string StoreCode
        {
            get { return _StoreCode; }
            set { _StoreCode = value; }
        }
        private string _ShopnameText;

        public string ShopnameText
        {
            get { return _ShopnameText; }
            set { _ShopnameText = value; }
        }
        /// <summary>
        /// Defaults to 0 and is not range-checked, so zero or negative values are kept as given.
        /// </summary>
        private int _ShopnameFSize;

        public int ShopnameFSize
        {
            get { return _ShopnameFSize; }
            set { _ShopnameFSize = value; }
        }
    }
}
