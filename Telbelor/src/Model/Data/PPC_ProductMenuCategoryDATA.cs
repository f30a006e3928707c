
/*
 * Holds one menu category row: its id, name, sort order, active flag and a byte array. No property
 * has logic, and nothing here enforces uniqueness or any order between categories.
 */
namespace Telbelor.Model.Data
{
    public class PPC_ProductMenuCategoryDATA
    {

        private int _PPC_ProductMenuCategoryId;
        public int PPC_ProductMenuCategoryId
        {
            get
            {
                return this._PPC_ProductMenuCategoryId;
            }
            set
            {
                this._PPC_ProductMenuCategoryId = value;
            }
        }

        private string _CategoryName;
        public string CategoryName
        {
            get
            {
                return this._CategoryName;
            }
            set
            {
                this._CategoryName = value;
            }
        }

        /// <summary>
        /// Any int, including duplicates and negatives. Sorting by this value is left to callers,
        /// since nothing here compares categories.
        /// </summary>
        private int _CategoryOrder;
        public int CategoryOrder
        {
            get
            {
                return this._CategoryOrder;
            }
            set
            {
                this._CategoryOrder = value;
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
        /// The getter returns the stored array reference, not a copy. The field is null on a new
        /// instance.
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
    }
}
