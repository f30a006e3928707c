/*
 * Holds a Sarfasl code and name as two strings, stored unchanged. Both read null until set.
 */
namespace Telbelor.Model.DTO
{
    public class SilmilarSarfaslCodeDTO
    {
        private string _SarfaslCode;
        private string _SarfaslName;
        #region Property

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
        #endregion
    }
}
