/*
 * Has the same shape as ForoushDATA: a string Code plus integer HCFaslTypeCode and HCYearCode,
 * stored without checks. The two classes share no base type, so neither converts to the other.
 */
namespace Telbelor.Model.Data.TTMSDATA
{
    public class KharidDATA
    {
        private string _Code;
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private int _HCFaslTypeCode;
        public int HCFaslTypeCode
        {
            get { return _HCFaslTypeCode; }
            set { _HCFaslTypeCode = value; }
        }

        private int _HCYearCode;
        public int HCYearCode
        {
            get { return _HCYearCode; }
            set { _HCYearCode = value; }
        }
    }
}
