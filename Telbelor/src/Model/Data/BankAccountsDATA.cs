/*
 * Describes one bank account record as a mutable set of values: bank, branch, owning customer,
 * account codes, POS link, the Cost and MaxCost amounts, card and Shaba numbers, and a row
 * version. Each numeric key sits beside a related object (bank, customer, Hazineh, POS), and that
 * object's getter builds an empty instance on first read, so those reads never return null. Keys
 * and objects are set independently and nothing copies one into the other, so code that loads or
 * saves the record must fill both sides itself.
 */
namespace Telbelor.Model.Data
{
	/// <summary>
	///  جدول اطلاعات حساب های بانکی 
	/// </summary>
	public class BankAccountsDATA
	{
		#region private fields
		private int _AccountId;
		private int _BankId;
		private BanksDATA _theBank = null;
        private int _CustomerId;
        private CustomerData _theCustomer = null;
        
        
        private string _BranchName;
		private string _BranchNumber;
		private string _AccountNumber;
		private string _Col_Code;
		private string _Moien_Code;
		private string _Tafzili_Code;
		private bool _Jari_Hasaneh;
		private string _Descrition;
		private bool _Pos_Connected;
		private string _PosSerial;
		private int _HazinehId;
        private SarfaslDATA _theHazineh = null;

		private decimal _Cost;
		private decimal _MaxCost;
		private bool _IsActive;
        private byte[] _myTimeStamp;
        private string _CartNumber;
		private string _SahebHesab;
        private bool _HasShaba;
        /// <summary>
        /// شماره شبا 
        /// </summary>
        private string _Shaba;
        /// <summary>
        /// No initializer, so this stays null until TheBankAccount_Pos is first read, which then
        /// creates and keeps it.
        /// </summary>
        private BankAccount_PosDATA _theBankAccount_Pos;
        public string Shaba 
        { 
            get
            {
                // Null is replaced by an empty string and stored, so Shaba never returns null and
                // callers can compare or measure it directly; HasShaba is a separate flag and is
                // not derived from whether this text is empty.
                if (_Shaba == null)
                    _Shaba = "";
                return _Shaba; 
            }
            set { _Shaba = value; } 
        }

		#endregion

		#region Public properties
		/// <summary>
		/// شاماره حساب بانک
		/// </summary>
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
		/// مشخصات بانک 
		/// </summary>

        public BanksDATA theBank
		{
			get
			{
				// Creates and keeps an empty BanksDATA if none was assigned; BankId is neither
				// read nor updated here, so the two can disagree.
				if (_theBank == null) _theBank = new BanksDATA();
				return _theBank;
			}
			set { _theBank = value; }
		}
		/// <summary>
		/// شعبه بانک 
		/// </summary>
		public string BranchName
		{
			get { return _BranchName; }
			set { _BranchName = value; }
		}
		/// <summary>
		/// شماره شعبه بانک 
		/// </summary>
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
		/// <summary>
		/// کد مشتری 
		/// </summary>
        public CustomerData theCustomer
		{
			get
			{
                // Same lazy pattern as theBank: an empty CustomerData is created on first read and
                // is not linked to CustomerId.
                if (_theCustomer == null) _theCustomer = new CustomerData();
				return _theCustomer;
			}
			set { _theCustomer = value; }
		}
		/// <summary>
		/// شماره حساب بانک
		/// </summary>
		public string AccountNumber
		{
			get { return _AccountNumber; }
			set { _AccountNumber = value; }
		}
        public string Col_Code
        {
			get { return _Col_Code; }
			set { _Col_Code = value; }
        }
		/// <summary>
		/// کد حساب معین
		/// </summary>
		public string Moien_Code
		{
			get { return _Moien_Code; }
			set { _Moien_Code = value; }
		}
		/// <summary>
		/// کد حساب تفصیلی
		/// </summary>
		public string Tafzili_Code
		{
			get { return _Tafzili_Code; }
			set { _Tafzili_Code = value; }
		}
		/// <summary>
		/// آیا حساب جاری می باشد
		/// </summary>
		public bool Jari_Hasaneh
		{
			get { return _Jari_Hasaneh; }
			set { _Jari_Hasaneh = value; }
		}
		public string Descrition
		{
			get { return _Descrition; }
			set { _Descrition = value; }
		}
		/// <summary>
		/// آیا این حساب به دستگاه کارت کش وصل است
		/// </summary>
		public bool Pos_Connected
		{
			get { return _Pos_Connected; }
			set { _Pos_Connected = value; }
		}
		/// <summary>
		/// سریال دستگاه کارت خوان در صورت اتصال 
		/// </summary>
		public string PosSerial
		{
			get { return _PosSerial; }
			set { _PosSerial = value; }
		}

        /// <summary>
        /// اگر برای هزینه جاری خود حساب خاصی دارد در اینجا شماره حساب را قرار میدهیم
        /// </summary>
        public int HazinehId
        {
            get
            {
                return _HazinehId;
            }

            set
            {
                _HazinehId = value;
            }
        }
        /// <summary>
        /// مشخصات سرفصل 
        /// </summary>
        public SarfaslDATA TheHazineh
        {
            get
            {
                // The empty SarfaslDATA made here is not filled from HazinehId, and a later
                // HazinehId change does not replace it.
                if (_theHazineh == null) _theHazineh = new SarfaslDATA();
                return _theHazineh;
            }
            set { _theHazineh = value; }
        }
        #region komisiyon karmozd
		/// <summary>
		/// Cost and MaxCost are plain decimals with no rule tying them together, so a Cost above
		/// MaxCost, or a negative value, is stored as given.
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
#endregion

		/// <summary>
		/// Defaults to false, so a newly constructed account reads as not active until set.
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
		/// <summary>
		/// نام صاحب حساب در بانک
		/// </summary>
		public string SahebHesab
		{
			get { return _SahebHesab; }
			set { _SahebHesab = value; }
		}
        public BankAccount_PosDATA TheBankAccount_Pos
        {
            get
            {
                // Pos_Connected and PosSerial are separate fields and are not synced with this
                // lazily created POS object.
                if (_theBankAccount_Pos == null) _theBankAccount_Pos = new BankAccount_PosDATA();
                return _theBankAccount_Pos;
            }
            set { _theBankAccount_Pos = value; }
        }
        public bool HasShaba 
        { 
            get { return _HasShaba; }
            set { _HasShaba = value; } 
        }
		#endregion
	}
}
