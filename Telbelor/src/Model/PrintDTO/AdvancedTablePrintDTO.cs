/*
 * Stores twelve independent values as plain mutable properties, each a get/set pair over its own
 * private field with no checks or conversion. Any string (including null), any int (including zero
 * or negative) and either bool value is kept and returned exactly as assigned. No property depends
 * on another, and no order of assignment is required.
 */
namespace Telbelor.Model.PrintDTO
{
    /// <summary>
    /// A new instance starts with every string null, every int 0 and the bool false until a setter
    /// runs, so readers must handle those defaults.
    /// </summary>
    public class AdvancedTablePrintDTO
    {

        private string _FieldName;
        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }

        private string _ColName;
        public string ColName
        {
            get { return _ColName; }
            set { _ColName = value; }
        }
        private string _OnvaneTitr;
        public string OnvaneTitr
        {
            get { return _OnvaneTitr; }
            set { _OnvaneTitr = value; }
        }
        private bool _Namayesh;
        public bool Namayesh
        {
            get { return _Namayesh; }
            set { _Namayesh = value; }
        }
        private int _Col;
        public int Col
        {
            get { return _Col; }
            set { _Col = value; }
        }
        private string _GhalamName;
        public string GhalamName
        {
            get { return _GhalamName; }
            set { _GhalamName = value; }
        }
        /// <summary>
        /// Style is free text rather than an enum, so nothing here checks it against a fixed set.
        /// </summary>
        private string _GhalamStyle;
        public string GhalamStyle
        {
            get { return _GhalamStyle; }
            set { _GhalamStyle = value; }
        }
        private int _GhalamSize;
        public int GhalamSize
        {
            get { return _GhalamSize; }
            set { _GhalamSize = value; }
        }
        /// <summary>
        /// The color is kept as a raw int; this class does no conversion to any color type.
        /// </summary>
        private int _GhalamForeColorCode;
        public int GhalamForeColorCode
        {
            get { return _GhalamForeColorCode; }
            set { _GhalamForeColorCode = value; }
        }
        private string _NemonehGhalam;
        public string NemonehGhalam
        {
            get { return _NemonehGhalam; }
            set { _NemonehGhalam = value; }
        }
        private int _JahateNamayesh;
        public int JahateNamayesh
        {
            get { return _JahateNamayesh; }
            set { _JahateNamayesh = value; }
        }
        private int _Pahna;
        public int Pahna
        {
            get { return _Pahna; }
            set { _Pahna = value; }
        }
    }
}
