/*
 * Holds one line with a code, a name, a comment and two decimal amounts, Bed and Bes, as plain
 * properties. The two amounts are kept separately and may both be non-zero; the class neither nets
 * them nor checks them.
 */
namespace Telbelor.Model.DTO
{
    public class SanadListDTO
    {

        string _SarfaslCode;
        string _SarfaslName;
        string _CommentLine;
        decimal _Bed;
        decimal _Bes;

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
        public string CommentLine
        {
            get { return _CommentLine; }
            set { _CommentLine = value; }
        }
        public decimal Bed
        {
            get { return _Bed; }
            set { _Bed = value; }
        }
        public decimal Bes
        {
            get { return _Bes; }
            set { _Bes = value; }
        }
    }
}
