
/*
 * Holds one bank-account row as plain properties: two integer ids and seven text fields. Setters
 * store whatever they are given, so an unset id reads 0 and an unset string reads null.
 */
namespace Telbelor.Model.DTO
{
    public class BankAccountsDTO
    {
        private int _AccountId;
        public int AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }

        /// <summary>
        /// BankId and BankName are stored side by side, and changing one does not update the other,
        /// so whoever fills the object must keep them matching.
        /// </summary>
        private int _BankId;
        public int BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }

        private string _BankName;
        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }

        private string _BranchName;
        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }

        private string _BranchNumber;
        public string BranchNumber
        {
            get { return _BranchNumber; }
            set { _BranchNumber = value; }
        }

        private string _Jari_Hasaneh;
        public string Jari_Hasaneh
        {
            get { return _Jari_Hasaneh; }
            set { _Jari_Hasaneh = value; }
        }

        /// <summary>
        /// The account and card numbers are strings, which keeps leading zeros and separators
        /// exactly as entered; nothing checks their length or format.
        /// </summary>
        private string _AccountNumber;
        public string AccountNumber
        {
            get { return _AccountNumber; }
            set { _AccountNumber = value; }
        }

        private string _CartNumber;
        public string CartNumber
        {
            get { return _CartNumber; }
            set { _CartNumber = value; }
        }

        private string _SahebHesab;
        public string SahebHesab
        {
            get { return _SahebHesab; }
            set { _SahebHesab = value; }
        }
    }
}
