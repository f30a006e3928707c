/*
 * Describes one product menu category row with an id, a name, an int ordering value and an
 * IsActive flag, all as direct get/set properties.
 */
namespace Telbelor.Model.DTO
{
    public class PPC_ProductMenuCategoryDTO
    {
        //دسته بندی منو محصول
        private int _PPC_ProductMenuCategoryId;
        private string _CategoryName;
        /// <summary>
        /// Nothing here checks CategoryOrder for duplicates or negatives.
        /// </summary>
        private int _CategoryOrder;
        /// <summary>
        /// IsActive is a string rather than a bool, so any text can be stored and an unset value
        /// reads as null. Callers must compare against whatever values they write.
        /// </summary>
        private string _IsActive;

        public int PPC_ProductMenuCategoryId
        {
            get { return _PPC_ProductMenuCategoryId; }
            set { _PPC_ProductMenuCategoryId = value; }
        }

        public string CategoryName
        {
            get { return _CategoryName; }
            set { _CategoryName = value; }
        }

        public int CategoryOrder
        {
            get { return _CategoryOrder; }
            set { _CategoryOrder = value; }
        }

        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
    }
}
