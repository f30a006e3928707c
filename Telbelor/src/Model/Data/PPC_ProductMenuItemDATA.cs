
/*
 * Holds one button entry of a product menu. PPC_ProductMenuId links it to a menu, and
 * Product_AnbarID and ProductCode sit beside a lazily created Product_AnbarDATA. The ids, the code
 * and the related object are independent fields, so changing one leaves the others as they were.
 * Only TheProduct_Anbar has logic: it creates an empty object when first read.
 */
namespace Telbelor.Model.Data
{
    public class PPC_ProductMenuItemDATA
    {

        private int _PPC_ProductMenuItemId;
        public int PPC_ProductMenuItemId
        {
            get
            {
                return this._PPC_ProductMenuItemId;
            }
            set
            {
                this._PPC_ProductMenuItemId = value;
            }
        }

        private int _PPC_ProductMenuId;
        public int PPC_ProductMenuId
        {
            get
            {
                return this._PPC_ProductMenuId;
            }
            set
            {
                this._PPC_ProductMenuId = value;
            }
        }

        /// <summary>
        /// Any int is accepted. Nothing here prevents two items in the same menu from sharing a
        /// ButtonNo.
        /// </summary>
        private int _ButtonNo;
        public int ButtonNo
        {
            get
            {
                return this._ButtonNo;
            }
            set
            {
                this._ButtonNo = value;
            }
        }

        /// <summary>
        /// Not linked to TheProduct_Anbar. Setting this id does not load that object, and replacing
        /// the object does not change this id.
        /// </summary>
        private int _Product_AnbarID;
        public int Product_AnbarID
        {
            get
            {
                return this._Product_AnbarID;
            }
            set
            {
                this._Product_AnbarID = value;
            }
        }

        /// <summary>
        /// A separate string copy. It is not read from TheProduct_Anbar, so the two can disagree if
        /// only one is updated.
        /// </summary>
        private string _ProductCode;
        public string ProductCode
        {
            get
            {
                return this._ProductCode;
            }
            set
            {
                this._ProductCode = value;
            }
        }

        /// <summary>
        /// The first read while the field is null creates an empty Product_AnbarDATA, so callers
        /// get an object rather than null. Assigning null resets it, and the next read makes a
        /// fresh empty instance.
        /// </summary>
        private Product_AnbarDATA _TheProduct_Anbar;
        public Product_AnbarDATA TheProduct_Anbar
        {
            get
            {
                if( this._TheProduct_Anbar == null)
                {
                    this._TheProduct_Anbar = new Product_AnbarDATA();
                }
                return this._TheProduct_Anbar;
            }
            set
            {
                this._TheProduct_Anbar = value;
            }
        }

        /// <summary>
        /// Held independently of ProductCode and of the related object, with no length check. It
        /// reads null until set.
        /// </summary>
        private string _ProductMinName;
        public string ProductMinName
        {
            get
            {
                return this._ProductMinName;
            }
            set
            {
                this._ProductMinName = value;
            }
        }

        private bool _IsActive;
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                this._IsActive = value;
            }
        }

        /// <summary>
        /// The getter returns the stored array itself, and it is null until assigned.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get
            {
                return this._myTimeStamp;
            }
            set
            {
                this._myTimeStamp = value;
            }
        }

        /// <summary>
        /// A plain flag, false on a new instance. It carries no information about which other
        /// kitchen is meant.
        /// </summary>
        private bool _HasOtherKitchen;
        public bool HasOtherKitchen
        {
            get
            {
                return this._HasOtherKitchen;
            }
            set
            {
                this._HasOtherKitchen = value;
            }
        }


    }
}
