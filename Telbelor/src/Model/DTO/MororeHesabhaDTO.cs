/*
 * Holds one account-summary row: three code parts plus a Sarfasl code and name, three decimal sums
 * and a Tashkhis string. All are stored as assigned, with no arithmetic or validation.
 */
namespace Telbelor.Model.DTO
{
    public class MororeHesabhaDTO
    {
        #region Property
        /// <summary>
        /// The code parts are strings, so leading zeros survive. For example, "01" stays "01"
        /// rather than becoming 1.
        /// </summary>
        string _Col_Code;
        string _Moien_Code;
        string _Tafzili_Code;
        string _SarfaslCode;
        string _SarfaslName;
        /// <summary>
        /// SumMandeh is not derived from SumBed and SumBes. Setting SumBed to 100 and SumBes to 40
        /// leaves SumMandeh at 0 until the caller assigns it.
        /// </summary>
        decimal _SumBed;
        decimal _SumBes;
        decimal _SumMandeh;
        /// <summary>
        /// Tashkhis is an unconstrained string; any value, including null, is accepted.
        /// </summary>
        string _Tashkhis;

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

        public string SarfaslCode
        {
            get { return _SarfaslCode; }
            set { _SarfaslCode = value; }
        }

        public string SarfaslName
        {
            get { return _SarfaslName; }
            set { _SarfaslName = value; }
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

        public string Tashkhis
        {
            get { return _Tashkhis; }
            set { _Tashkhis = value; }
        }
        #endregion
    }
}
