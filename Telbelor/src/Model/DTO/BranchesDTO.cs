/*
 * Describes one branch as independent get/set properties, storing every value as given without
 * parsing or checks.
 */
namespace Telbelor.Model.DTO
{
    public class BranchesDTO
    {
		private string	_BranchSerial;
		public string	BranchSerial
		{
			set { _BranchSerial = value; }
			get { return _BranchSerial; }
		}
		private	string	_BranchName;
		public string	BranchName
		{
			set { _BranchName = value; }
			get { return _BranchName; }
		}
		private string	_FullName;
		public string	FullName
		{
			set { _FullName = value; }
			get { return _FullName; }
		}
		private string	_BranchAddress;
		public string	BranchAddress
		{
			set { _BranchAddress = value; }
			get { return _BranchAddress; }
		}
		/// <summary>
		/// BranchIp and BranchPort are both strings, so neither an address format nor a port range
		/// is checked here; "8080" and "abc" are stored alike.
		/// </summary>
		private string	_BranchIp;
		public string	BranchIp
		{
			set { _BranchIp = value; }
			get { return _BranchIp; }
		}
		private string	_BranchPort;
		public string	BranchPort
		{
			set { _BranchPort = value; }
			get { return _BranchPort; }
		}
		private string	_BranchTel1;
		public string	BranchTel1
		{
			set { _BranchTel1 = value; }
			get { return _BranchTel1; }
		}
		private string	_BranchTel2;
		public string	BranchTel2
		{
			set { _BranchTel2 = value; }
			get { return _BranchTel2; }
		}
		private string	_BranchFax;
		public string	BranchFax
		{
			set { _BranchFax = value; }
			get { return _BranchFax; }
		}
		/// <summary>
		/// SalePercent is a decimal with no range limit, and nothing here fixes whether 10 means
		/// ten percent or a fraction; it reads 0 when unset.
		/// </summary>
		private decimal _SalePercent;
		public decimal SalePercent
		{
			set { _SalePercent = value; }
			get { return _SalePercent; }
		}
		/// <summary>
		/// IsActive is a string rather than a bool, so any text is accepted and an unset object
		/// reads null, not false.
		/// </summary>
		private string	_IsActive;
		public string	IsActive
		{
			set { _IsActive = value; }
			get { return _IsActive; }
		}
	}
}
