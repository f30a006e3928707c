namespace Telbelor.Model.Data.MyServer
{
    public class MyServer_SarfaslDATA
    {
        #region - Fields -
        private int _SarfaslId;
        private string _SarfaslName;
        private string _SarfaslCode;
        private int _Eccense_GroupId;
        private int _GroupsId;
        private string _Col_Code;
        private string _Moien_Code;
        private string _Tafzili_Code;
        private bool _CanDelete;
        private decimal _Mandeh;
        private string _Description;
        private int _ExpenseCenterId;
        private byte[] _myTimeStamp;
        #endregion

        #region - Properties -
        public int SarfaslId
        {
            get { return _SarfaslId; }
            set { _SarfaslId = value; }
        }
        public string SarfaslName
        {
            get { return _SarfaslName; }
            set { _SarfaslName = value; }
        }
        public string SarfaslCode
        {
            get { return _SarfaslCode; }
            set { _SarfaslCode = value; }
        }
        public int Eccense_GroupId
        {
            get { return _Eccense_GroupId; }
            set { _Eccense_GroupId = value; }
        }
        public int GroupsId
        {
            get { return _GroupsId; }
            set { _GroupsId = value; }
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
        public bool CanDelete
        {
            get { return _CanDelete; }
            set { _CanDelete = value; }
        }
        public decimal Mandeh
        {
            get { return _Mandeh; }
            set { _Mandeh = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public int ExpenseCenterId
        {
            get { return _ExpenseCenterId; }
            set { _ExpenseCenterId = value; }
        }
        public byte[] MyTimeStamp
        {
            get
            {
                return _myTimeStamp;
            }
            set
            {
                _myTimeStamp = value;
            }
        }
        #endregion
    }
}
