/*
 * Holds one account record: ids, branch and account strings, three code strings, flags, cost
 * limits, a Shaba value and a lazily created MyClient_BankAccount_PosDATA. The class only stores
 * values; related pairs such as HasShaba with Shaba, Pos_Connected with PosSerial and
 * TheBankAccount_Pos, or Cost with MaxCost are set independently and never checked against each
 * other.
 */
using System;

namespace Telbelor.Model.Data.MyClient
{
    public class MyClient_BankAccountsDATA
    {
        private int _AccountId;
        private int _BankId;
        private int _CustomerId;
        private String _BranchName;
        private String _BranchNumber;
        private string _AccountNumber;
        private string _Col_Code;
        private string _Moien_Code;
        private string _Tafzili_Code;
        private bool _Jari_Hasaneh;
        private string _Description;
        private bool _Pos_Connected;
        private string _PosSerial;
        private int _HazinehId;
        private decimal _Cost;
        private decimal _MaxCost;
        private bool _IsActive;
        private byte[] _myTimeStamp;
        private string _CartNumber;
        private string _SahebHesab;
        private bool _HasShaba;
        private string _Shaba;


        private MyClient_BankAccount_PosDATA _theBankAccount_Pos;


        public int AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }
        public int BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }
        /// <summary>
        /// BranchName and BranchNumber are declared with the String alias, the same type as string;
        /// both stay null until set.
        /// </summary>
        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }
        public string BranchNumber
        {
            get { return _BranchNumber; }
            set { _BranchNumber = value; }
        }
        

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        public string AccountNumber
        {
            get { return _AccountNumber; }
            set { _AccountNumber = value; }
        }
        /// <summary>
        /// The three codes are kept as text, so leading zeros survive; no lookup checks that they
        /// form a valid combination.
        /// </summary>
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
        public bool Jari_Hasaneh
        {
            get { return _Jari_Hasaneh; }
            set { _Jari_Hasaneh = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public bool Pos_Connected
        {
            get { return _Pos_Connected; }
            set { _Pos_Connected = value; }
        }
        public string PosSerial
        {
            get { return _PosSerial; }
            set { _PosSerial = value; }
        }
        public int HazinehId
        {
            get { return _HazinehId; }
            set { _HazinehId = value; }
        }
        /// <summary>
        /// No rule keeps Cost at or below MaxCost; a Cost of 500 with a MaxCost of 100 is stored
        /// unchanged, and both default to 0.
        /// </summary>
        public decimal Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }
        public decimal MaxCost
        {
            get { return _MaxCost; }
            set { _MaxCost = value; }
        }
        /// <summary>
        /// IsActive defaults to false, so a new instance reads as inactive until it is set.
        /// </summary>
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        public string CartNumber
        {
            get { return _CartNumber; }
            set { _CartNumber = value; }
        }
        public string SahebHesab
        {
            get { return _SahebHesab; }
            set { _SahebHesab = value; }
        }

        public bool HasShaba
        {
            get { return _HasShaba; }
            set { _HasShaba = value; }
        }
        /// <summary>
        /// The getter turns a null Shaba into "" and stores it, so reads never return null even
        /// when HasShaba is false; every other string property here can still return null.
        /// </summary>
        public string Shaba
        {
            get { if (_Shaba == null) { _Shaba = ""; } return _Shaba; }
            set { _Shaba = value; }
        }
        /// <summary>
        /// The first read of a null value creates and keeps a new MyClient_BankAccount_PosDATA
        /// whatever Pos_Connected says, so testing this property for null cannot show whether one
        /// was ever assigned.
        /// </summary>
        public MyClient_BankAccount_PosDATA TheBankAccount_Pos
        {
            get
            {
                if (_theBankAccount_Pos == null)
                {
                    _theBankAccount_Pos = new MyClient_BankAccount_PosDATA();
                }
                return _theBankAccount_Pos;
            }
            set { _theBankAccount_Pos = value; }
        }






    }
}
