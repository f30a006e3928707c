/*
 * Holds one check row: an integer id, a CheckNumber kept as text so leading zeros or non-digit
 * characters survive, a customer name, a decimal price and a CheckType string. The properties are
 * unchecked pass-throughs, and CheckType is free text rather than an enum, so any value is
 * accepted.
 */
namespace Telbelor.Model.DTO
{
	#region EndAvvaleDorehCheckDTO
	public class EndAvvaleDorehCheckDTO
	{
		#region Properties

		private int _CheckId;
		public int CheckId
		{
			get { return _CheckId; }
			set { _CheckId = value; }
		}
		
		private string _CheckNumber;
		public string CheckNumber
		{
			get { return _CheckNumber; }
			set { _CheckNumber = value; }
		}
		
		private string _CustomerName;
		public string CustomerName
		{
			get { return _CustomerName; }
			set { _CustomerName = value; }
		}
		
		private decimal _Price;
		public decimal Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		
		private string _CheckType;
		public string CheckType
		{
			get { return _CheckType; }
			set { _CheckType = value; }
		}
		#endregion

		#region Constructor
		public EndAvvaleDorehCheckDTO()
		{
		}
		#endregion
	}
	#endregion
}
