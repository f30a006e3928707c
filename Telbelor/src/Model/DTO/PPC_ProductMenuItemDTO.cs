/*
 * Describes one product button in a menu. It links a menu id and a Product_AnbarID to a button
 * number, a product code and short name, an image and two flags. Every property simply reads or
 * writes its private field.
 */
namespace Telbelor.Model.DTO
{
    public class PPC_ProductMenuItemDTO
    {
        #region Property

        int _PPC_ProductMenuItemId;
        int _PPC_ProductMenuId;
        /// <summary>
        /// ButtonNo is an unchecked int. Nothing here enforces a range or uniqueness among the
        /// items of one menu.
        /// </summary>
        int _ButtonNo;
        int _Product_AnbarID;
        string _ProductCode;
        string _ProductMinName;
        /// <summary>
        /// IsActive and HasOtherKitchen both default to false, so a newly created item is inactive
        /// until set.
        /// </summary>
        bool _IsActive;
        /// <summary>
        /// ProductImage returns the same array reference it was given. Changing the array's bytes
        /// through either reference changes this item's image. The image reads null until set.
        /// </summary>
        byte[] _ProductImage;
        bool _HasOtherKitchen;

        public int PPC_ProductMenuItemId
        {
            get { return _PPC_ProductMenuItemId; }
            set { _PPC_ProductMenuItemId = value; }
        }

        public int PPC_ProductMenuId
        {
            get { return _PPC_ProductMenuId; }
            set { _PPC_ProductMenuId = value; }
        }

        public int ButtonNo
        {
            get { return _ButtonNo; }
            set { _ButtonNo = value; }
        }

        public int Product_AnbarID
        {
            get { return _Product_AnbarID; }
            set { _Product_AnbarID = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public string ProductMinName
        {
            get { return _ProductMinName; }
            set { _ProductMinName = value; }
        }

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public byte[] ProductImage
        {
            get { return _ProductImage; }
            set { _ProductImage = value; }
        }

        public bool HasOtherKitchen
        {
            get { return _HasOtherKitchen; }
            set { _HasOtherKitchen = value; }
        }
        #endregion
    }
}
