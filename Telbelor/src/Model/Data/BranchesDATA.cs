/*
 * Holds one branch row: serial, name, address, network address and port as text, phones and fax, a
 * SalePercent, an active flag, a row version, and a link to a customer. BranchPort is a string, so
 * no numeric port range is enforced here. TheCustomer is built empty on first read and is not
 * filled from CustomerId.
 */
namespace Telbelor.Model.Data
{
	/// <summary>
	///  جدول اطلاعات شعبات 
	/// </summary>
	public class BranchesDATA
	{

		#region private fields

		private string _BranchSerial;
		private string _BranchName;
		private string _BranchAddress;
		private string _BranchIp;
		private string _BranchPort;
		private string _BranchTel1;
		private string _BranchTel2;
		private string _BranchFax;
		/// <summary>
		/// SalePercent is stored as given; no range such as 0 to 100 is enforced, so callers must
		/// validate it before use.
		/// </summary>
		private decimal _SalePercent;
		private bool _IsActive;
		private byte[] _myTimeStamp;
        private int _CustomerId;
        /// <summary>
        /// Without an initializer this is null until TheCustomer is read or set; the getter then
        /// keeps the created instance for later reads.
        /// </summary>
        private CustomerData _theCustomer;

		#endregion

		#region Public properties

		public string BranchSerial
		{
			get { return _BranchSerial; }
			set { _BranchSerial = value; }
		}
		public string BranchName
		{
			get { return _BranchName; }
			set { _BranchName = value; }
		}
		public string BranchAddress
		{
			get { return _BranchAddress; }
			set { _BranchAddress = value; }
		}

		public string BranchIp
		{
			get { return _BranchIp; }
			set { _BranchIp = value; }
		}

		public string BranchPort
		{
			get { return _BranchPort; }
			set { _BranchPort = value; }
		}

		public string BranchTel1
		{
			get { return _BranchTel1; }
			set { _BranchTel1 = value; }
		}
		public string BranchTel2
		{
			get { return _BranchTel2; }
			set { _BranchTel2 = value; }
		}
		public string BranchFax
		{
			get { return _BranchFax; }
			set { _BranchFax = value; }
		}
		public decimal SalePercent
		{
			get { return _SalePercent; }
			set { _SalePercent = value; }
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
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        public CustomerData TheCustomer
        {
            get
            {
                if (_theCustomer == null) _theCustomer = new CustomerData();
                return _theCustomer;
            }
            set { _theCustomer = value; }
        }
		#endregion
	}
}
