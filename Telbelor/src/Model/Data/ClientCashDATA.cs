/*
 * Carries the settings of one cash desk as plain get/set values: identifiers, the PC's address and
 * name, database login details, an active flag and a byte-array stamp. No property validates or
 * transforms what it stores, so empty or null strings pass through unchanged.
 */
namespace Telbelor.Model.Data
{
    /// <summary>
    /// This class is for Entity:ClientCash
    /// </summary>
    public class ClientCashDATA
    {
        #region constructor

        public ClientCashDATA()
        {
        }
        #endregion
        #region Variables

        private int _CashId;
        private string _CashCode;
        private string _CashName;
        /// <summary>
        /// Kept as free text; nothing here checks that the value parses as an address.
        /// </summary>
        private string _CashPCIp;
        private string _CashPcName;
        private string _CashDbUserName;
        private string _CashDbPassword;
        private string _CashDbCompanyName;
        /// <summary>
        /// A new instance reads as inactive, because bool fields start false until IsActive is set.
        /// </summary>
        private bool _IsActive;
        /// <summary>
        /// MyTimeStamp returns this array by reference, so changing its contents changes this
        /// object's copy too.
        /// </summary>
        private byte[] _myTimeStamp;
        #endregion
        #region properties

        public int CashId
        {
            get { return _CashId; }
            set { _CashId = value; }
        }

        public string CashCode
        {
            get { return _CashCode; }
            set { _CashCode = value; }
        }

        public string CashName
        {
            get { return _CashName; }
            set { _CashName = value; }
        }

        public string CashPCIp
        {
            get { return _CashPCIp; }
            set { _CashPCIp = value; }
        }

        public string CashPcName
        {
            get { return _CashPcName; }
            set { _CashPcName = value; }
        }

        public string CashDbUserName
        {
            get { return _CashDbUserName; }
            set { _CashDbUserName = value; }
        }

        public string CashDbPassword
        {
            get { return _CashDbPassword; }
            set { _CashDbPassword = value; }
        }

        public string CashDbCompanyName
        {
            get { return _CashDbCompanyName; }
            set { _CashDbCompanyName = value; }
        }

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
        #endregion
    }
}
