/*
 * Links a From unit and a To unit, each by an int id and a name, through an int RelationFactor and
 * a UOMTypeId; every property is a plain stored value.
 */
namespace Telbelor.Model.DTO
{
    public class ProducSubUOMDTO
    {
        #region Property
        //========== Sql Property ========================
        private int _Pro_UOMId;

        public int Pro_UOMId
        {
            get { return _Pro_UOMId; }
            set { _Pro_UOMId = value; }
        }

        private int _UOMTypeId;

        public int UOMTypeId
        {
            get { return _UOMTypeId; }
            set { _UOMTypeId = value; }
        }

        /// <summary>
        /// Each unit id sits next to its name with nothing tying them, so changing FromUOMId leaves
        /// FromUOMName unchanged.
        /// </summary>
        private int _FromUOMId;

        public int FromUOMId
        {
            get { return _FromUOMId; }
            set { _FromUOMId = value; }
        }

        private string _FromUOMName;

        public string FromUOMName
        {
            get { return _FromUOMName; }
            set { _FromUOMName = value; }
        }

        /// <summary>
        /// RelationFactor is an int, so only whole-number factors fit; the class accepts any int,
        /// including zero or negative, and does no arithmetic with it.
        /// </summary>
        private int _RelationFactor;

        public int RelationFactor
        {
            get { return _RelationFactor; }
            set { _RelationFactor = value; }
        }

        private int _ToUOMId;

        public int ToUOMId
        {
            get { return _ToUOMId; }
            set { _ToUOMId = value; }
        }

        private string _ToUOMName;

        public string ToUOMName
        {
            get { return _ToUOMName; }
            set { _ToUOMName = value; }
        }
        #endregion
    }
}
