/*
 * Holds one HazinehSarfasl entry attached to an Invoice_Tolid record, with its own id, the two
 * linked ids, the code and name text, and a decimal HazinehValue. Every property is a plain field
 * wrapper, so the ids and the code and name are never checked against each other.
 */
namespace Telbelor.Model.DTO
{
    public class Invoice_TolidHazinehSarfaslDTO
    {
        /// <summary>
        /// RowIndex is a separate int from the record id and stays 0 until a caller sets it;
        /// nothing here keeps it unique.
        /// </summary>
        private int _RowIndex;

        public int RowIndex
        {
            get { return _RowIndex; }
            set { _RowIndex = value; }
        }

        private int _Invoice_TolidHazinehSarfaslId;

        public int Invoice_TolidHazinehSarfaslId
        {
            get { return _Invoice_TolidHazinehSarfaslId; }
            set { _Invoice_TolidHazinehSarfaslId = value; }
        }

        private int _Invoice_TolidId;

        public int Invoice_TolidId
        {
            get { return _Invoice_TolidId; }
            set { _Invoice_TolidId = value; }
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

        private decimal _HazinehValue;

        public decimal HazinehValue
        {
            get { return _HazinehValue; }
            set { _HazinehValue = value; }
        }
    }
}
