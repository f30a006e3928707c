/*
 * Describes one level entry: its id, LevelCode and LevelName, plus the codes and names of a
 * Vaseteh and of its parent Vaseteh. All are plain strings behind direct get/set properties.
 */
namespace Telbelor.Model.DTO
{
    public class VasetehLevelDTO
    {
        private int _VasetehLevelId;
        private string _LevelCode;
        private string _LevelName;
        /// <summary>
        /// VasetehCode and VasetehName are separate strings, and changing one does not update the
        /// other.
        /// </summary>
        private string _VasetehCode;
        private string _VasetehName;
        /// <summary>
        /// The parent is identified only by a code string and a name string, not by an id or object
        /// reference. These values change only when set on this object.
        /// </summary>
        private string _ParentVasetehCode;
        private string _ParentVasetehName;

        public int VasetehLevelId
        {
            get { return _VasetehLevelId; }
            set { _VasetehLevelId = value; }
        }

        public string LevelCode
        {
            get { return _LevelCode; }
            set { _LevelCode = value; }
        }

        public string LevelName
        {
            get { return _LevelName; }
            set { _LevelName = value; }
        }

        public string VasetehCode
        {
            get { return _VasetehCode; }
            set { _VasetehCode = value; }
        }
        public string VasetehName
        {
            get { return _VasetehName; }
            set { _VasetehName = value; }
        }
        public string ParentVasetehCode
        {
            get { return _ParentVasetehCode; }
            set { _ParentVasetehCode = value; }
        }
        public string ParentVasetehName
        {
            get { return _ParentVasetehName; }
            set { _ParentVasetehName = value; }
        }
    }
}
