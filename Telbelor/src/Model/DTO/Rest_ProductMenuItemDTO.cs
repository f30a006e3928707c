/*
 * Describes one item on a Rest_ProductMenu: its own id, the menu id, a ButtonNo, the
 * Product_AnbarID with product code and ProductMinName, an active flag, image bytes and a
 * HasOtherKitchen flag. All of these are plain field wrappers with no checks.
 */
namespace Telbelor.Model.DTO
{
    public class Rest_ProductMenuItemDTO
    {
        private int _Rest_ProductMenuItemId;

        public int Rest_ProductMenuItemId
        {
            get { return _Rest_ProductMenuItemId; }
            set { _Rest_ProductMenuItemId = value; }
        }

        private int _Rest_ProductMenuId;

        public int Rest_ProductMenuId
        {
            get { return _Rest_ProductMenuId; }
            set { _Rest_ProductMenuId = value; }
        }

        /// <summary>
        /// ButtonNo is an int with no range or uniqueness rule here, so two items may carry the
        /// same number.
        /// </summary>
        private int _ButtonNo;

        public int ButtonNo
        {
            get { return _ButtonNo; }
            set { _ButtonNo = value; }
        }

        private int _Product_AnbarID;

        public int Product_AnbarID
        {
            get { return _Product_AnbarID; }
            set { _Product_AnbarID = value; }
        }

        private string _ProductCode;

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private string _ProductMinName;

        public string ProductMinName
        {
            get { return _ProductMinName; }
            set { _ProductMinName = value; }
        }

        private bool _IsActive;

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// ProductImage stores the byte array reference it is given, not a copy, and reads null
        /// when no image was set, so readers must handle null.
        /// </summary>
        private byte[] _ProductImage;

        public byte[] ProductImage
        {
            get { return _ProductImage; }
            set { _ProductImage = value; }
        }

        private bool _HasOtherKitchen;

        public bool HasOtherKitchen
        {
            get { return _HasOtherKitchen; }
            set { _HasOtherKitchen = value; }
        }
    }
}
