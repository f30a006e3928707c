namespace Telbelor.Model.Data.MyClient
{
    /// <summary>
    /// Ledger heading with its group ids, three-level code, balance and delete flag.
    /// </summary>
    public class MyClient_SarfaslDATA
    {

        // property that related to "SarfaslId" field
        private int _SarfaslId;
        public int SarfaslId
        {
            get { return _SarfaslId; }
            set { _SarfaslId = value; }
        }

        // property that related to "SarfaslName" field
        private string _SarfaslName;
        public string SarfaslName
        {
            get { return _SarfaslName; }
            set { _SarfaslName = value; }
        }

        // property that related to "SarfaslCode" field
        private string _SarfaslCode;
        /// <summary>
        /// Code is text; it is not built from the three level codes below, so they can disagree.
        /// </summary>
        public string SarfaslCode
        {
            get { return _SarfaslCode; }
            set { _SarfaslCode = value; }
        }

        // property that related to "Eccense_GroupId" field
        private int _Eccense_GroupId;
        public int Eccense_GroupId
        {
            get { return _Eccense_GroupId; }
            set { _Eccense_GroupId = value; }
        }

        // property that related to "GroupsId" field
        private int _GroupsId;
        public int GroupsId
        {
            get { return _GroupsId; }
            set { _GroupsId = value; }
        }

        // property that related to "Col_Code" field
        private string _Col_Code;
        public string Col_Code
        {
            get { return _Col_Code; }
            set { _Col_Code = value; }
        }

        // property that related to "Moien_Code" field
        private string _Moien_Code;
        public string Moien_Code
        {
            get { return _Moien_Code; }
            set { _Moien_Code = value; }
        }

        // property that related to "Tafzili_Code" field
        private string _Tafzili_Code;
        public string Tafzili_Code
        {
            get { return _Tafzili_Code; }
            set { _Tafzili_Code = value; }
        }

        // property that related to "CanDelete" field
        private bool _CanDelete;
        /// <summary>
        /// A flag only; this class does not block deletion itself.
        /// </summary>
        public bool CanDelete
        {
            get { return _CanDelete; }
            set { _CanDelete = value; }
        }

        // property that related to "Mandeh" field
        private decimal _Mandeh;
        /// <summary>
        /// Balance is stored, not computed here, and starts at zero on a new object.
        /// </summary>
        public decimal Mandeh
        {
            get { return _Mandeh; }
            set { _Mandeh = value; }
        }

        // property that related to "Description" field
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        // property that related to "ExpenseCenterId" field
        private int _ExpenseCenterId;
        public int ExpenseCenterId
        {
            get { return _ExpenseCenterId; }
            set { _ExpenseCenterId = value; }
        }

        // property that related to "MyTimeStamp" field
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }//end of MyClient_SarfaslDATA class
}//end of namespace Telbelor.Model.Data.MyClient
