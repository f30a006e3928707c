/*
 * Declares two mutable data classes with no behaviour. One pairs an id and an int Type with an
 * untyped Value; the other describes a column by year, month, names and several text flags. The
 * classes share no fields or base type.
 */
using System;

namespace Telbelor.Model.DTO.HoghoghDTO
{
    public class HoghoghFormulDTO
    {
        #region Salient Fields

        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _Type;
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// Value is typed object, so value types are boxed when set and a reader must cast back to
        /// the stored runtime type; a wrong cast throws InvalidCastException. Nothing in this class
        /// ties Type to what Value actually holds.
        /// </summary>
        private object _Value;
        public object Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        #endregion
    }

    public class HoghoghColumnDTO
    {
        #region Salient Fields

        private int _HoghoghColumnId;
        public int HoghoghColumnId
        {
            get { return _HoghoghColumnId; }
            set { _HoghoghColumnId = value; }
        }

        /// <summary>
        /// Year and Month are unchecked ints that default to 0; any value, including a negative one
        /// or a Month above 12, is stored unchanged.
        /// </summary>
        private int _Year;
        public int Year
        {
            get { return _Year; }
            set { _Year = value; }
        }

        private int _Month;
        public int Month
        {
            get { return _Month; }
            set { _Month = value; }
        }

        /// <summary>
        /// TilteName and LatinTitleName are independent strings; neither is derived from or checked
        /// against the other or against AliasName.
        /// </summary>
        private string _TilteName;
        public string TilteName
        {
            get { return _TilteName; }
            set { _TilteName = value; }
        }

        private string _LatinTitleName;
        public string LatinTitleName
        {
            get { return _LatinTitleName; }
            set { _LatinTitleName = value; }
        }

        private string _AliasName;
        public string AliasName
        {
            get { return _AliasName; }
            set { _AliasName = value; }
        }

        private string _ColumnType;
        public string ColumnType
        {
            get { return _ColumnType; }
            set { _ColumnType = value; }
        }

        /// <summary>
        /// ShowInHoghoghFish, IsActive, MashmooleBimeh and MashmooleMaliat are strings rather than
        /// bools, so each is null on a new instance, and readers must agree on the exact text they
        /// test for.
        /// </summary>
        private string _ShowInHoghoghFish;
        public string ShowInHoghoghFish
        {
            get { return _ShowInHoghoghFish; }
            set { _ShowInHoghoghFish = value; }
        }

        private string _IsActive;
        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        private string _MashmooleBimeh;

        public string MashmooleBimeh
        {
            get { return _MashmooleBimeh; }
            set { _MashmooleBimeh = value; }
        }

        private string _MashmooleMaliat;

        public string MashmooleMaliat
        {
            get { return _MashmooleMaliat; }
            set { _MashmooleMaliat = value; }
        }

        #endregion
    }


}
