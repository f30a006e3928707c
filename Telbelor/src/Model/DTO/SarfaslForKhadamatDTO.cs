/*
 * Carries one Sarfasl row: an integer id, a full code, three code parts and a name. All are
 * unvalidated get/set properties.
 */
namespace Telbelor.Model.DTO
{
    public class SarfaslForKhadamatDTO
    {
        #region Property
        int _SarfaslId;
        /// <summary>
        /// SarfaslCode is not assembled from Col_Code, Moien_Code and Tafzili_Code. Changing a part
        /// leaves the full code as it was, so callers must keep them consistent themselves.
        /// </summary>
        string _SarfaslCode;
        string _Col_Code;
        string _Moien_Code;
        string _Tafzili_Code;
        string _SarfaslName;

        public int SarfaslId
        {
            get { return _SarfaslId; }
            set { _SarfaslId = value; }
        }

        public string SarfaslCode
        {
            get { return _SarfaslCode; }
            set { _SarfaslCode = value; }
        }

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

        public string SarfaslName
        {
            get { return _SarfaslName; }
            set { _SarfaslName = value; }
        }
        #endregion
    }
}
