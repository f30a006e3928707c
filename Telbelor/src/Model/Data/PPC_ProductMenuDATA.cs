/*
 * Describes one menu tab: its name, sort order, active flag, category id and the list of items
 * shown on it. The item list is created on first read, so callers can add items to a new tab
 * without allocating the list themselves.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class PPC_ProductMenuDATA
    {
        private int _PPC_ProductMenuId;
        private string _TabName;
        private int _TabOrder;
        private bool _IsActive;
        private System.Collections.Generic.IList<PPC_ProductMenuItemDATA> _ThePPC_ProductMenuItem;
        private byte[] _myTimeStamp;
        private int _Shenaseh;
        private int _PPC_ProductMenuCategoryId;

        public int PPC_ProductMenuId
        {
            get { return _PPC_ProductMenuId; }
            set { _PPC_ProductMenuId = value; }
        }

        public string TabName
        {
            get { return _TabName; }
            set { _TabName = value; }
        }

        /// <summary>
        /// TabOrder is a bare int. The class does not keep orders unique or sorted, so two tabs may
        /// share the same value.
        /// </summary>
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

        public System.Collections.Generic.IList<PPC_ProductMenuItemDATA> ThePPC_ProductMenuItem
        {
            get
            {
                // On the first read of a null list, an empty List is created and kept, so later
                // reads return that same list. Assigning null makes the next read create a new
                // empty one, so the getter never returns null.
                if (_ThePPC_ProductMenuItem == null)
                {
                    _ThePPC_ProductMenuItem = new System.Collections.Generic.List<PPC_ProductMenuItemDATA>();
                }
                return _ThePPC_ProductMenuItem;
            }
            set { _ThePPC_ProductMenuItem = value; }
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

        public int PPC_ProductMenuCategoryId
        {
            get { return _PPC_ProductMenuCategoryId; }
            set { _PPC_ProductMenuCategoryId = value; }
        }
    }
}
