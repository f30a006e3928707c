/*
 * Holds one cheque received from a customer as plain properties with no logic: the owning
 * GetFromCustomerId, bank, branch, account and cheque numbers, amount and comment. The two dates
 * are kept as strings rather than DateTime, so no parsing or range check happens here and their
 * format is whatever the producer supplies. Unset ints and Price stay 0 and unset strings stay
 * null.
 */
namespace Telbelor.Model.Data
{
	public class AndroidGetFromCustomerCheckDATA
	{
		private int _GetFromCustomerCheckId ;
		public int GetFromCustomerCheckId
		{
			get{return _GetFromCustomerCheckId;}
			set{_GetFromCustomerCheckId = value;}
		}
		private int _GetFromCustomerId ;
		public int GetFromCustomerId
		{
			get{return _GetFromCustomerId;}
			set{_GetFromCustomerId = value;}
		}
		private string _SodoorDate;
		public string SodoorDate
		{
			get{return _SodoorDate;}
			set{_SodoorDate = value;}
		}
		private string _SarresidDate ;
		public string SarresidDate
		{
			get{return _SarresidDate;}
			set{_SarresidDate = value;}
		}
		private int _BankId ;
		public int BankId
		{
			get{return _BankId;}
			set{_BankId = value;}
		}
		private string _AccountNumber ;
		public string AccountNumber
		{
			get{return _AccountNumber;}
			set{_AccountNumber = value;}
		}
		private string _BranchName ;
		public string BranchName
		{
			get{return _BranchName;}
			set{_BranchName = value;}
		}
		private string _BranchNumber ;
		public string BranchNumber
		{
			get{return _BranchNumber;}
			set{_BranchNumber = value;}
		}
		private string _CheckNumber ;
		public string CheckNumber
		{
			get{return _CheckNumber;}
			set{_CheckNumber = value;}
		}
		private decimal _Price ;
		public decimal Price
		{
			get{return _Price;}
			set{_Price = value;}
		}
		private string _Comment ;
		public string Comment
		{
			get{return _Comment;}
			set{_Comment = value;}
		}
	}

}
