namespace Telbelor.Model.Data.MyServer 
{
    /// <summary>
    /// Bank account with its ledger codes, card terminal settings and fee fields.
    /// </summary>
    public class MyServer_BankAccountsDATA
    {

        // property that related to "AccountId" field
        private int _AccountId;
        public int AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }

        // property that related to "BankId" field
        private int _BankId;
        public int BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }

        // property that related to "BranchName" field
        private string _BranchName;
        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }

        // property that related to "BranchNumber" field
        private string _BranchNumber;
        public string BranchNumber
        {
            get { return _BranchNumber; }
            set { _BranchNumber = value; }
        }

        // property that related to "CustomerId" field
        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        // property that related to "AccountNumber" field
        private string _AccountNumber;
        public string AccountNumber
        {
            get { return _AccountNumber; }
            set { _AccountNumber = value; }
        }

        // property that related to "Col_Code" field
        private string _Col_Code;
        /// <summary>
        /// The three ledger codes are strings and are not checked against any Sarfasl row here.
        /// </summary>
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

        // property that related to "Jari_Hasaneh" field
        private bool _Jari_Hasaneh;
        public bool Jari_Hasaneh
        {
            get { return _Jari_Hasaneh; }
            set { _Jari_Hasaneh = value; }
        }

        // property that related to "Description" field
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        // property that related to "Pos_Connected" field
        private bool _Pos_Connected;
        /// <summary>
        /// Connection flag and PosSerial sit beside TheBankAccount_Pos; nothing here keeps them in
        /// step with that object's SerialNumber.
        /// </summary>
        public bool Pos_Connected
        {
            get { return _Pos_Connected; }
            set { _Pos_Connected = value; }
        }

        // property that related to "PosSerial" field
        private string _PosSerial;
        public string PosSerial
        {
            get { return _PosSerial; }
            set { _PosSerial = value; }
        }

        // property that related to "HazinehId" field
        private int _HazinehId;
        public int HazinehId
        {
            get { return _HazinehId; }
            set { _HazinehId = value; }
        }

        // property that related to "Cost" field
        private decimal _Cost;
        /// <summary>
        /// Cost and MaxCost are decimals with no check that Cost stays within MaxCost.
        /// </summary>
        public decimal Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }

        // property that related to "MaxCost" field
        private decimal _MaxCost;
        public decimal MaxCost
        {
            get { return _MaxCost; }
            set { _MaxCost = value; }
        }

        // property that related to "IsActive" field
        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        // property that related to "MyTimeStamp" field
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        // property that related to "CartNumber" field
        private string _CartNumber;
        public string CartNumber
        {
            get { return _CartNumber; }
            set { _CartNumber = value; }
        }

        // property that related to "SahebHesab" field
        private string _SahebHesab;
        public string SahebHesab
        {
            get { return _SahebHesab; }
            set { _SahebHesab = value; }
        }

        // property that related to "HasShaba" field
        private bool _HasShaba;
        /// <summary>
        /// HasShaba is stored apart from Shaba; the flag does not clear or validate the text.
        /// </summary>
        public bool HasShaba
        {
            get { return _HasShaba; }
            set { _HasShaba = value; }
        }

        // property that related to "Shaba" field
        private string _Shaba;
        /// <summary>
        /// Never returns null: a null value becomes an empty string on first read, so callers test
        /// for empty rather than null.
        /// </summary>
        public string Shaba
        {
            get
            {
                if (_Shaba == null)
                {
                    _Shaba = "";
                }
                return _Shaba;
            }
            set { _Shaba = value; }
        }
        #region BankAccount_PosProperty
        // property relate to "BankAccount_Pos" table data		
        private MyServer_BankAccount_PosDATA _theBankAccount_Pos;
        /// <summary>
        /// Created empty on first read, so an account with no terminal still yields a terminal
        /// object with default fields.
        /// </summary>
        public MyServer_BankAccount_PosDATA TheBankAccount_Pos
        {
            get
            {
                if (_theBankAccount_Pos == null)
                {
                    _theBankAccount_Pos = new MyServer_BankAccount_PosDATA();
                }
                return _theBankAccount_Pos;
            }

            set { _theBankAccount_Pos = value; }
        }
        #endregion
    }//end of MyServer_BankAccountsDATA class
}
