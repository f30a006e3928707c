/*
 * Holds three code parts, a single-character SarfaslType, three decimal sums and a SarfaslCode as
 * plain properties over private fields. SumMandeh is stored as set and is not computed from SumBed
 * and SumBes, and SarfaslCode is not built from the three code parts here.
 */
namespace Telbelor.Model.DTO
{
    public class SarfaslMandehDTO
    {

        string _Col_Code;
        string _Moien_Code;
        string _Tafzili_Code;
        /// <summary>
        /// As a char, SarfaslType is '\0' when never set, and any character is accepted.
        /// </summary>
        char _SarfaslType;
        decimal _SumBed;
        decimal _SumBes;
        decimal _SumMandeh;
        string _SarfaslCode;

        public string Col_Code
        {
            get { return _Col_Code; }
            set { _Col_Code = value; }
        }
        public string Moien_Code
        {
            get { return _Moien_Code; }
            set { _Moien_Code = value; }
        }
        public string Tafzili_Code
        {
            get { return _Tafzili_Code; }
            set { _Tafzili_Code = value; }
        }
        public char SarfaslType
        {
            get { return _SarfaslType; }
            set { _SarfaslType = value; }
        }
        public decimal SumBed
        {
            get { return _SumBed; }
            set { _SumBed = value; }
        }
        public decimal SumBes
        {
            get { return _SumBes; }
            set { _SumBes = value; }
        }
        public decimal SumMandeh
        {
            get { return _SumMandeh; }
            set { _SumMandeh = value; }
        }
        public string SarfaslCode
        {
            get { return _SarfaslCode; }
            set { _SarfaslCode = value; }
        }
    }
}
