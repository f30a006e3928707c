/*
 * Describes one check record. It holds bank and account details, the number and amount, several
 * dates, and pairs of source and destination ids for accounts, customers and sarfasl entries. It
 * also holds ids for five SanadDATA records: daryaft, pardakht, kharj, vosool and bargasht. Each
 * id property has a companion object property that creates its object on first read, so those
 * getters never return null. The ids and the objects are stored independently, and this class
 * never copies one into the other.
 */
using System;

namespace Telbelor.Model.Data
{
    public class CheckDATA
    {
        /// <summary>
        /// Each int id defaults to 0, and nothing here rejects negative or duplicate values.
        /// </summary>
        private int _CheckId;

        public int CheckId
        {
            get { return _CheckId; }
            set { _CheckId = value; }
        }
        private int _BackNumber;

        public int BackNumber
        {
            get { return _BackNumber; }
            set { _BackNumber = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an unset date reads DateTime.MinValue rather than null. The
        /// same holds for every date in this class.
        /// </summary>
        private DateTime _SodoorDate;

        public DateTime SodoorDate
        {
            get { return _SodoorDate; }
            set { _SodoorDate = value; }
        }
        private DateTime _SarresidDate;

        public DateTime SarresidDate
        {
            get { return _SarresidDate; }
            set { _SarresidDate = value; }
        }
        private int _BankId;

        public int BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }

        /// <summary>
        /// Every companion object in this class follows the same rule. The first read stores a new
        /// default instance and later reads return that same instance. For a new CheckDATA, BankId
        /// reads 0 while theBank returns a fresh BanksDATA.
        /// </summary>
        private BanksDATA _theBank;

        public BanksDATA theBank
        {
            get {if (_theBank == null){_theBank = new BanksDATA();} return _theBank; }
            set { _theBank = value; }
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
        private string _AccountNumber;

        public string AccountNumber
        {
            get { return _AccountNumber; }
            set { _AccountNumber = value; }
        }
        private string _CheckNumber;

        public string CheckNumber
        {
            get { return _CheckNumber; }
            set { _CheckNumber = value; }
        }
        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        private string _Comment;

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        private int _AccountIdSource;

        public int AccountIdSource
        {
            get { return _AccountIdSource; }
            set { _AccountIdSource = value; }
        }

        /// <summary>
        /// Source and destination accounts are separate BankAccountsDATA fields, so filling one
        /// never affects the other.
        /// </summary>
        private BankAccountsDATA _theAccountSource;

        public BankAccountsDATA theAccountSource
        {
            get {if (_theAccountSource == null){_theAccountSource = new BankAccountsDATA();} return _theAccountSource; }
            set { _theAccountSource = value; }
        }
        private int _AccountIdDest;

        public int AccountIdDest
        {
            get { return _AccountIdDest; }
            set { _AccountIdDest = value; }
        }

        /// <summary>
        /// Like the source account, this object is created on first read and is not derived from
        /// AccountIdDest.
        /// </summary>
        private BankAccountsDATA _theAccountDest;

        public BankAccountsDATA theAccountDest
        {
            get {if (_theAccountDest == null){_theAccountDest = new BankAccountsDATA();} return _theAccountDest; }
            set { _theAccountDest = value; }
        }
        private int _CustomerSourceId;

        public int CustomerSourceId
        {
            get { return _CustomerSourceId; }
            set { _CustomerSourceId = value; }
        }

        /// <summary>
        /// Customer source and destination each have their own lazily created CustomerData, built
        /// independently of CustomerSourceId.
        /// </summary>
        private CustomerData _theCustomerSource;

        public CustomerData theCustomerSource
        {
            get {if (_theCustomerSource == null){_theCustomerSource = new CustomerData();} return _theCustomerSource; }
            set { _theCustomerSource = value; }
        }
        private int _CustomerDestId;

        public int CustomerDestId
        {
            get { return _CustomerDestId; }
            set { _CustomerDestId = value; }
        }

        /// <summary>
        /// Setting CustomerDestId does not load or replace this object; the two are assigned
        /// separately.
        /// </summary>
        private CustomerData _theCustomerDest;

        public CustomerData theCustomerDest
        {
            get {if (_theCustomerDest == null){_theCustomerDest = new CustomerData();} return _theCustomerDest; }
            set { _theCustomerDest = value; }
        }
        private int _DaryaftSanadId;

        public int DaryaftSanadId
        {
            get { return _DaryaftSanadId; }
            set { _DaryaftSanadId = value; }
        }

        /// <summary>
        /// This is the first of five SanadDATA properties. Each has its own field, so a new check
        /// read through all five holds five distinct empty SanadDATA objects.
        /// </summary>
        private SanadDATA _theDaryaftSanad;

        public SanadDATA theDaryaftSanad
        {
            get {if (_theDaryaftSanad == null){_theDaryaftSanad = new SanadDATA();} return _theDaryaftSanad; }
            set { _theDaryaftSanad = value; }
        }
        private int _PardakhtSanadId;

        public int PardakhtSanadId
        {
            get { return _PardakhtSanadId; }
            set { _PardakhtSanadId = value; }
        }

        /// <summary>
        /// Independent of theDaryaftSanad. Both can hold different objects at the same time.
        /// </summary>
        private SanadDATA _thePardakhtSanad;

        public SanadDATA thePardakhtSanad
        {
            get {if (_thePardakhtSanad == null){_thePardakhtSanad = new SanadDATA();} return _thePardakhtSanad; }
            set { _thePardakhtSanad = value; }
        }
        private int _KharjSanadId;

        public int KharjSanadId
        {
            get { return _KharjSanadId; }
            set { _KharjSanadId = value; }
        }

        /// <summary>
        /// Created lazily like the other sanad properties, and unrelated to KharjiDate in this
        /// code.
        /// </summary>
        private SanadDATA _theKharjSanad;

        public SanadDATA theKharjSanad
        {
            get {if (_theKharjSanad == null){_theKharjSanad = new SanadDATA();} return _theKharjSanad; }
            set { _theKharjSanad = value; }
        }
        /// <summary>
        /// Stored apart from theKharjSanad, and defaults to DateTime.MinValue.
        /// </summary>
        private DateTime _KharjiDate;

        public DateTime KharjiDate
        {
            get { return _KharjiDate; }
            set { _KharjiDate = value; }
        }
        private int _VosoolSanadId;

        public int VosoolSanadId
        {
            get { return _VosoolSanadId; }
            set { _VosoolSanadId = value; }
        }

        /// <summary>
        /// Same lazy pattern. VosoolSanadId and VosoolDate are not read or set by this getter.
        /// </summary>
        private SanadDATA _theVosoolSanad;

        public SanadDATA theVosoolSanad
        {
            get {if (_theVosoolSanad == null){_theVosoolSanad = new SanadDATA();} return _theVosoolSanad; }
            set { _theVosoolSanad = value; }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _VosoolDate;

        public DateTime VosoolDate
        {
            get { return _VosoolDate; }
            set { _VosoolDate = value; }
        }
        private int _BargashtSanadId;

        public int BargashtSanadId
        {
            get { return _BargashtSanadId; }
            set { _BargashtSanadId = value; }
        }

        /// <summary>
        /// The last of the five lazily created sanad objects, paired with BargashtSanadId only by
        /// name.
        /// </summary>
        private SanadDATA _theBargashtSanad;

        public SanadDATA theBargashtSanad
        {
            get {if (_theBargashtSanad == null){_theBargashtSanad = new SanadDATA();} return _theBargashtSanad; }
            set { _theBargashtSanad = value; }
        }
        /// <summary>
        /// Like the other dates, this reads DateTime.MinValue until set.
        /// </summary>
        private DateTime _BargashtDate;

        public DateTime BargashtDate
        {
            get { return _BargashtDate; }
            set { _BargashtDate = value; }
        }
        /// <summary>
        /// A plain flag, false by default. Nothing in this class reads it to choose between the
        /// account and customer fields.
        /// </summary>
        private bool _BankToBank;

        public bool BankToBank
        {
            get { return _BankToBank; }
            set { _BankToBank = value; }
        }
        private int _SarfaslSourceId;

        public int SarfaslSourceId
        {
            get { return _SarfaslSourceId; }
            set { _SarfaslSourceId = value; }
        }

        /// <summary>
        /// Sarfasl source and destination objects are created on first read, independently of their
        /// ids.
        /// </summary>
        private SarfaslDATA _theSarfaslSource;

        public SarfaslDATA theSarfaslSource
        {
            get {if (_theSarfaslSource == null){_theSarfaslSource = new SarfaslDATA();} return _theSarfaslSource; }
            set { _theSarfaslSource = value; }
        }
        private int _SarfaslDestId;

        public int SarfaslDestId
        {
            get { return _SarfaslDestId; }
            set { _SarfaslDestId = value; }
        }

        /// <summary>
        /// Like the source, this never returns null and is not filled from SarfaslDestId.
        /// </summary>
        private SarfaslDATA _theSarfaslDest;

        public SarfaslDATA theSarfaslDest
        {
            get {if (_theSarfaslDest == null){_theSarfaslDest = new SarfaslDATA();} return _theSarfaslDest; }
            set { _theSarfaslDest = value; }
        }
        /// <summary>
        /// Another independent date, defaulting to DateTime.MinValue.
        /// </summary>
        private DateTime _DarjaryanDate;

        public DateTime DarjaryanDate
        {
            get { return _DarjaryanDate; }
            set { _DarjaryanDate = value; }
        }
        /// <summary>
        /// The getter returns the stored array itself, not a copy, so changes made through the
        /// returned reference alter this object.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        /// <summary>
        /// False by default. This class only stores the flag.
        /// </summary>
        private bool _SendSMSToModir;

        public bool SendSMSToModir
        {
            get { return _SendSMSToModir; }
            set { _SendSMSToModir = value; }
        }
    }
}
