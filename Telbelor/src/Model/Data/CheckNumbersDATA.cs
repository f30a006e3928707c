/*
 * Holds one check-number record as plain settable values, plus linked objects for an account, a
 * user and three SanadDATA references. Each link appears twice: as an int key (AccountId, SanadId,
 * UserId, BargashtSanadId, VosoolSanadId) and as an object property. Nothing in the class keeps
 * the key and the object in step. The object getters create an empty instance on first read and
 * keep it, so they never return null. A caller that needs to know whether a link was really filled
 * must check the int key, not the object.
 */
namespace Telbelor.Model.Data
{
    /// <summary>
    /// This class is for Entity:CheckNumbers
    /// </summary>
    public class CheckNumbersDATA
    {
        #region constructor

        public CheckNumbersDATA()
        {
        }
        #endregion
        #region Variables

        private string _CheckNumber;
        private int _AccountId;
        /// <summary>
        /// Stays null until TheAccount is read or assigned. The getter then fills it, so the null
        /// state is visible only inside this class.
        /// </summary>
        private BankAccountsDATA _theAccount;                        
        private int _SanadId;
        private SanadDATA _theSanad;                        
        private string _Description;
        private int _UserId;
        private UserDATA _theUser;                        
        /// <summary>
        /// MyTimeStamp hands this array out by reference, so writing into the returned array
        /// changes the bytes this object holds.
        /// </summary>
        private byte[] _myTimeStamp;
        private int _BargashtSanadId;
        private SanadDATA _theBargashtSanad;                        
        private int _VosoolSanadId;
        private SanadDATA _theVosoolSanad;                        
        #endregion
        #region properties

        public string CheckNumber
        {
            get { return _CheckNumber; }
            set { _CheckNumber = value; }
        }

        public int AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }


        public BankAccountsDATA TheAccount
        {
            get
            {
                // On a fresh object, a read creates a blank BankAccountsDATA that later reads
                // return again, so edits to it persist. Assigning null resets the link, and the
                // next read makes a new blank one.
                if (_theAccount == null) { _theAccount = new BankAccountsDATA(); }
                return _theAccount;
            }
            set { _theAccount = value; }
        }

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }


        public SanadDATA TheSanad
        {
            get
            {
                if (_theSanad == null) { _theSanad = new SanadDATA(); }
                return _theSanad;
            }
            set { _theSanad = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }


        public UserDATA TheUser
        {
            get
            {
                if (_theUser == null) { _theUser = new UserDATA(); }
                return _theUser;
            }
            set { _theUser = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public int BargashtSanadId
        {
            get { return _BargashtSanadId; }
            set { _BargashtSanadId = value; }
        }


        /// <summary>
        /// The three SanadDATA links share a type but not an instance. Each getter creates its own
        /// blank object, so TheSanad, TheBargashtSanad and TheVosoolSanad alias one another only if
        /// a caller assigns the same object to more than one of them.
        /// </summary>
        public SanadDATA TheBargashtSanad
        {
            get
            {
                if (_theBargashtSanad == null) { _theBargashtSanad = new SanadDATA(); }
                return _theBargashtSanad;
            }
            set { _theBargashtSanad = value; }
        }

        public int VosoolSanadId
        {
            get { return _VosoolSanadId; }
            set { _VosoolSanadId = value; }
        }


        public SanadDATA TheVosoolSanad
        {
            get
            {
                if (_theVosoolSanad == null) { _theVosoolSanad = new SanadDATA(); }
                return _theVosoolSanad;
            }
            set { _theVosoolSanad = value; }
        }
        #endregion
    }
}
