/*
 * Holds one cost line of a formula as plain get/set properties: a row index, the line's own id,
 * the formula id and the cost-item id, the cost item's code and name, and a decimal HazinehValue.
 * The code and name are copies kept next to HazinehSarfaslId, so they are not refreshed if the
 * cost item changes elsewhere.
 */
namespace Telbelor.Model.DTO
{
    public class TolidFormula_HazinehSarfaslDTO
    {
        #region Properties

        /// <summary>
        /// RowIndex is a separate integer from every id. It defaults to 0 and is not kept in step
        /// with position in any list by this class.
        /// </summary>
        private int _RowIndex;
        public int RowIndex
        {
            get { return _RowIndex; }
            set { _RowIndex = value; }
        }

        /// <summary>
        /// An unset line id reads as 0, which code that fills this class has to tell apart from a
        /// saved record.
        /// </summary>
        private int _TolidFormula_HazinehSarfaslId;
        public int TolidFormula_HazinehSarfaslId
        {
            get { return _TolidFormula_HazinehSarfaslId; }
            set { _TolidFormula_HazinehSarfaslId = value; }
        }

        private int _TolidFormulaId;
        public int TolidFormulaId
        {
            get { return _TolidFormulaId; }
            set { _TolidFormulaId = value; }
        }

        private int _HazinehSarfaslId;
        public int HazinehSarfaslId
        {
            get { return _HazinehSarfaslId; }
            set { _HazinehSarfaslId = value; }
        }

        private string _HazinehSarfaslCode;
        public string HazinehSarfaslCode
        {
            get { return _HazinehSarfaslCode; }
            set { _HazinehSarfaslCode = value; }
        }

        private string _HazinehSarfaslName;
        public string HazinehSarfaslName
        {
            get { return _HazinehSarfaslName; }
            set { _HazinehSarfaslName = value; }
        }

        /// <summary>
        /// HazinehValue is a decimal stored as given, with no sign or range check.
        /// </summary>
        private decimal _HazinehValue;
        public decimal HazinehValue
        {
            get { return _HazinehValue; }
            set { _HazinehValue = value; }
        }

        #endregion

    }
}
