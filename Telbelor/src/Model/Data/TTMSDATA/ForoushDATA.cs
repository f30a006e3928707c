/*
 * Holds a text Code and two integer codes, HCFaslTypeCode and HCYearCode, as plain stored
 * properties that default to null, 0 and 0.
 */
namespace Telbelor.Model.Data.TTMSDATA
{
    public class ForoushDATA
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
