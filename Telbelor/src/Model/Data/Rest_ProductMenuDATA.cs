/*
 * Holds one menu tab with its items, a category and display settings. The item list and category
 * getters create an empty list or object on first read, so they never return null and changes go
 * to the stored instance. Ids such as PPC_ProductMenuCategoryId sit beside the matching object
 * without being kept in step with it.
 */
using System.Collections;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class Rest_ProductMenuDATA
    {
        private int _Rest_ProductMenuId;
        private string _TabName;
        /// <summary>
        /// TabOrder is only stored; the class does no sorting or uniqueness check.
        /// </summary>
        private int _TabOrder;
        private bool _IsActive;
        private IList<Rest_ProductMenuItemDATA> _TheRest_ProductMenuItem;
        private byte[] _myTimeStamp;
        private int _Shenaseh;
        /// <summary>
        /// The color channels are plain ints, and the class does not keep them within 0–255.
        /// </summary>
        private int _BackColorR;
        private int _BackColorG;
        private int _BackColorB;
        private int _PPC_ProductMenuCategoryId;
        private PPC_ProductMenuCategoryDATA _thePPC_ProductMenuCategory;
        private byte[] _Picture;

        public int Rest_ProductMenuId
        {
            get { return _Rest_ProductMenuId; }
            set { _Rest_ProductMenuId = value; }
        }

        public string TabName
        {
            get { return _TabName; }
            set { _TabName = value; }
        }

        public int TabOrder
        {
            get { return _TabOrder; }
            set { _TabOrder = value; }
        }

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public IList<Rest_ProductMenuItemDATA> TheRest_ProductMenuItem
        {
            // An unset or null list is replaced by a new empty List, which is kept, so items added
            // through this getter stay on the tab.
            get 
            {
                if (this._TheRest_ProductMenuItem == null)
                {
                    this._TheRest_ProductMenuItem = new List<Rest_ProductMenuItemDATA>();
                }
                return _TheRest_ProductMenuItem; 
            }
            set { _TheRest_ProductMenuItem = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public int Shenaseh
        {
            get { return _Shenaseh; }
            set { _Shenaseh = value; }
        }

        public int BackColorR
        {
            get { return _BackColorR; }
            set { _BackColorR = value; }
        }

        public int BackColorG
        {
            get { return _BackColorG; }
            set { _BackColorG = value; }
        }

        public int BackColorB
        {
            get { return _BackColorB; }
            set { _BackColorB = value; }
        }

        public int PPC_ProductMenuCategoryId
        {
            get { return _PPC_ProductMenuCategoryId; }
            set { _PPC_ProductMenuCategoryId = value; }
        }

        public PPC_ProductMenuCategoryDATA ThePPC_ProductMenuCategory
        {
            get
            {
                // A new empty category is created and stored when none is set, and
                // PPC_ProductMenuCategoryId is not copied into it.
                if (this._thePPC_ProductMenuCategory == null)
                {
                    this._thePPC_ProductMenuCategory = new PPC_ProductMenuCategoryDATA();
                }
                return _thePPC_ProductMenuCategory;
            }
            set { _thePPC_ProductMenuCategory = value; }
        }
        /// <summary>
        /// Raw image bytes, stored and returned as the same array; no format is checked.
        /// </summary>
        public byte[] Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }
    }
}
