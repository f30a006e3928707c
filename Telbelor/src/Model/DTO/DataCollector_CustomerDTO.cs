/*
 * Holds one customer row as a mutable record: an integer id, a selection flag and text fields for
 * name, code, phones and address. Each property reads and writes its own private field with no
 * checks or trimming, so null, empty or duplicate values pass through unchanged.
 */
namespace Telbelor.Model.DTO
{
	#region DataCollector_CustomerDTO
	public class DataCollector_CustomerDTO
	{
		#region Properties

		private int _CustomerId;
		public int CustomerId
		{
			get { return _CustomerId; }
			set { _CustomerId = value; }
		}
		
		/// <summary>
		/// Defaults to false until set, and nothing in this class reacts to it.
		/// </summary>
		private bool _IsSelect;
		public bool IsSelect
		{
			get { return _IsSelect; }
			set { _IsSelect = value; }
		}
		
		private string _CustomerName;
		public string CustomerName
		{
			get { return _CustomerName; }
			set { _CustomerName = value; }
		}
		
		private string _CustomerCode;
		public string CustomerCode
		{
			get { return _CustomerCode; }
			set { _CustomerCode = value; }
		}
		
		private string _OfficeTel;
		public string OfficeTel
		{
			get { return _OfficeTel; }
			set { _OfficeTel = value; }
		}
		
		private string _OfficeMobile;
		public string OfficeMobile
		{
			get { return _OfficeMobile; }
			set { _OfficeMobile = value; }
		}
		
		private string _Address;
		public string Address
		{
			get { return _Address; }
			set { _Address = value; }
		}
		#endregion

		#region Constructor
		public DataCollector_CustomerDTO()
		{
		}
		#endregion
	}
	#endregion
}
