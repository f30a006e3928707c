/*
 * Holds one menu button: its tab id, a button number, and a product reference by id, code and lazy
 * object, plus a short name, an image and switches. Only TheProduct_Anbar has logic: it creates an
 * empty Product_AnbarDATA on first read when unset.
 */
namespace Telbelor.Model.Data
{
    public class Rest_ProductMenuItemDATA
    {
        private int _Rest_ProductMenuItemId;
        /// <summary>
        /// Refers to the parent tab by id only; adding this item to a tab's list does not set it.
        /// </summary>
        private int _Rest_ProductMenuId;
        private int _ButtonNo;
        /// <summary>
        /// Product_AnbarID and ProductCode are stored apart from TheProduct_Anbar and are neither
        /// filled from it nor copied into it.
        /// </summary>
        private int _Product_AnbarID;
        private string _ProductCode;
        private Product_AnbarDATA _TheProduct_Anbar;
        private string _ProductMinName;
        private bool _IsActive;
        private byte[] _ProductImage;
        private byte[] _myTimeStamp;
        private bool _HasOtherKitchen;

        public int Rest_ProductMenuItemId
        {
            get { return _Rest_ProductMenuItemId; }
            set { _Rest_ProductMenuItemId = value; }
        }

        public int Rest_ProductMenuId
        {
            get { return _Rest_ProductMenuId; }
            set { _Rest_ProductMenuId = value; }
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

        public Product_AnbarDATA TheProduct_Anbar
        {
            get 
            {
                // The created object is kept, so later reads return the same instance and edits to
                // it persist on this item.
                if (this._TheProduct_Anbar == null)
                {
                    this._TheProduct_Anbar = new Product_AnbarDATA();
                }
                return _TheProduct_Anbar; 
            }
            set { _TheProduct_Anbar = value; }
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

        /// <summary>
        /// Image bytes are kept as the same array reference and are never copied or checked.
        /// </summary>
        public byte[] ProductImage
        {
            get { return _ProductImage; }
            set { _ProductImage = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public bool HasOtherKitchen
        {
            get { return _HasOtherKitchen; }
            set { _HasOtherKitchen = value; }
        }
    }
}
