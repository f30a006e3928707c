/*
 * Holds one level record with its owning VasetehId, a lazily created CustomerData, a name, a code
 * and a parent level id as plain properties; only TheVaseteh has logic.
 */
#region

using System.Xml.XPath;

#endregion

namespace Telbelor.Model.Data
{
    public class VasetehLevelDATA
    {
        private int _VasetehLevelId;
        private int _VasetehId;
        private CustomerData _theVaseteh = null;
        private string _LevelName;
        private string _LevelCode;
        /// <summary>
        /// ParentVasetehLevelId is an int, not a nullable, so a level with no parent cannot be
        /// marked null and reads 0 unless set.
        /// </summary>
        private int _ParentVasetehLevelId;
        byte[] _myTimeStamp;

        public int VasetehLevelId { get { return _VasetehLevelId; } set { _VasetehLevelId = value; } }

        public int VasetehId { get { return _VasetehId; } set { _VasetehId = value; } }

        public CustomerData TheVaseteh
        {
            get
            {
                // The first read creates and keeps an empty CustomerData, so the getter never
                // returns null; VasetehId is not used to fill it.
                if (_theVaseteh == null)
                {
                    _theVaseteh = new CustomerData();
                }
                return _theVaseteh;
            }
            set { _theVaseteh = value; }

        }

        public string LevelName { get { return _LevelName; } set { _LevelName = value; } }

        public string LevelCode { get { return _LevelCode; } set { _LevelCode = value; } }

        public int ParentVasetehLevelId { get { return _ParentVasetehLevelId; } set { _ParentVasetehLevelId = value; } }

        public byte[] MyTimeStamp { get { return _myTimeStamp; } set { _myTimeStamp = value; } }
    }
}
