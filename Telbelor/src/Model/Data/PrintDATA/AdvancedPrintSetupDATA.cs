/*
 * Holds the settings of one printed report column: field and column names, title text, a
 * visibility flag, position, the Ghalam name, size, colour code and style, plus JahateNamayesh and
 * Pahna. There are three constructors: an empty one, one taking all eleven layout values, and a
 * bool? overload that forwards to the eleven-value one with defaults. None of them sets UserId,
 * ReportKey or ReportNameOfUser, so callers assign those afterwards.
 */
namespace Telbelor.Model.Data.PrintDATA
{
    public class AdvancedPrintSetupDATA
    {

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private string _ReportKey;
        public string ReportKey
        {
            get { return _ReportKey; }
            set { _ReportKey = value; }
        }

        private string _ReportNameOfUser;
        public string ReportNameOfUser
        {
            get { return _ReportNameOfUser; }
            set { _ReportNameOfUser = value; }
        }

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

        private int _GhalamSize;
        public int GhalamSize
        {
            get { return _GhalamSize; }
            set { _GhalamSize = value; }
        }

        private int _GhalamForeColorCode;
        public int GhalamForeColorCode
        {
            get { return _GhalamForeColorCode; }
            set { _GhalamForeColorCode = value; }
        }

        private string _GhalamStyle;
        public string GhalamStyle
        {
            get { return _GhalamStyle; }
            set { _GhalamStyle = value; }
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

        /// <summary>
        /// Leaves every property at its default value (0, false or null) so it can be filled
        /// property by property.
        /// </summary>
        public AdvancedPrintSetupDATA()
        {
        }

        /// <summary>
        /// The parameter names reuse the backing-field names, so inside this body a bare _FieldName
        /// means the parameter, not the field. Assignments must go through the properties, as they
        /// do here, because _FieldName = _FieldName would only reassign the parameter. The last
        /// parameter is spelt _Pahana, so it does not hide the _Pahna field.
        /// </summary>
        public AdvancedPrintSetupDATA(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, int _JahateNamayesh, int _Pahana)
        {
            FieldName = _FieldName;
            ColName = _ColName;
            OnvaneTitr = _OnvaneTitr;
            // An eleven-argument call passing a bool picks this constructor, because bool to bool
            // beats bool to bool?. A nine-argument call such as ("F", "C", "T", null, 1, "G", 10,
            // 0, "S") fits only the bool? overload and gives Namayesh false, JahateNamayesh 2 and
            // Pahna 0.
            Namayesh = _Namayesh;
            Col = _Col;
            GhalamName = _GhalamName;
            GhalamSize = _GhalamSize;
            GhalamForeColorCode = _GhalamForeColorCode;
            GhalamStyle = _GhalamStyle;
            JahateNamayesh = _JahateNamayesh;
            Pahna = _Pahana;
        }

        /// <summary>
        /// The same with the visible flag named isVisible and the width named WidthLeftPageMargin;
        /// the alignment defaults to centre (2). isVisible is a bool? so that calls naming neither
        /// keep using the constructor above.
        /// </summary>
        public AdvancedPrintSetupDATA(string _FieldName, string _ColName, string _OnvaneTitr, bool? isVisible, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, int _JahateNamayesh = 2, int WidthLeftPageMargin = 0)
            : this(_FieldName, _ColName, _OnvaneTitr, isVisible == true, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, _GhalamStyle, _JahateNamayesh, WidthLeftPageMargin)
        {
        }
    }
}
