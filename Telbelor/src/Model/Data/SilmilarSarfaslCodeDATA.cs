/*
 * Holds one row that pairs three source codes with three destination codes, plus an int id. Every
 * property is a plain string or int over a private field, so any of the six codes may be null or
 * empty. Nothing checks that a source and destination differ or that the codes exist.
 */
namespace Telbelor.Model.Data
{
    public class SilmilarSarfaslCodeDATA
    {
        #region _SimilarSarfaslCodeId
        /// <summary>
        /// The id is the only non-string member; a new instance carries 0.
        /// </summary>
        private int _SimilarSarfaslCodeId;
        public int SimilarSarfaslCodeId
        {
            get
            {
                return _SimilarSarfaslCodeId;
            }
            set
            {
                _SimilarSarfaslCodeId = value;
            }
        }
        #endregion

        #region _SourceCol_Code
        /// <summary>
        /// Source codes are kept as text, so "01" and "1" are different values to any code that
        /// compares them.
        /// </summary>
        private string _SourceCol_Code;
        public string SourceCol_Code
        {
            get
            {
                return _SourceCol_Code;
            }
            set
            {
                _SourceCol_Code = value;
            }
        }
        #endregion

        #region _SourceMoien_Code
        private string _SourceMoien_Code;
        public string SourceMoien_Code
        {
            get
            {
                return _SourceMoien_Code;
            }
            set
            {
                _SourceMoien_Code = value;
            }
        }
        #endregion

        #region _SourceTafzili_Code
        private string _SourceTafzili_Code;
        public string SourceTafzili_Code
        {
            get
            {
                return _SourceTafzili_Code;
            }
            set
            {
                _SourceTafzili_Code = value;
            }
        }
        #endregion

        #region _DestCol_Code
        /// <summary>
        /// Destination codes are set independently of the source codes; a row may repeat the source
        /// values unchanged.
        /// </summary>
        private string _DestCol_Code;
        public string DestCol_Code
        {
            get
            {
                return _DestCol_Code;
            }
            set
            {
                _DestCol_Code = value;
            }
        }
        #endregion

        #region _DestMoein_Code
        private string _DestMoein_Code;
        public string DestMoein_Code
        {
            get
            {
                return _DestMoein_Code;
            }
            set
            {
                _DestMoein_Code = value;
            }
        }
        #endregion


        #region _DestTafzili_Code
        private string _DestTafzili_Code;
        public string DestTafzili_Code
        {
            get
            {
                return _DestTafzili_Code;
            }
            set
            {
                _DestTafzili_Code = value;
            }
        }
        #endregion
    }
}
