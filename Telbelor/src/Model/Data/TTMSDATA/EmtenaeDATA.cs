/*
 * Holds three int codes, Code, HCMounthTypeCode and HCYearCode, each read and written directly
 * with no checks.
 */
namespace Telbelor.Model.Data.TTMSDATA
{
    public class EmtenaeDATA
    {
        private int _Code;
        private int _HCMounthTypeCode;
        private int _HCYearCode;

        public int Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public int HCMounthTypeCode
        {
            get { return _HCMounthTypeCode; }
            set { _HCMounthTypeCode = value; }
        }

        public int HCYearCode
        {
            get { return _HCYearCode; }
            set { _HCYearCode = value; }
        }
    }
}
