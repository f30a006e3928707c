/*
 * Mutable record of an int id, a name, two int values FewPrint and OrderPrint, and a description,
 * each a direct pass-through to its private field. Neither int is range-checked, so zero or
 * negative values are accepted, and both default to 0.
 */
namespace Telbelor.Model.DTO
{
	#region KitchenDTO
	public class KitchenDTO
	{
		#region Properties

		private int _KitchenId;
		public int KitchenId
		{
			get { return _KitchenId; }
			set { _KitchenId = value; }
		}
		
		private string _KitchenName;
		public string KitchenName
		{
			get { return _KitchenName; }
			set { _KitchenName = value; }
		}
		
		private int _FewPrint;
		public int FewPrint
		{
			get { return _FewPrint; }
			set { _FewPrint = value; }
		}
		
		private int _OrderPrint;
		public int OrderPrint
		{
			get { return _OrderPrint; }
			set { _OrderPrint = value; }
		}
		
		private string _Description;
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		#endregion

		#region Constructor
		public KitchenDTO()
		{
		}
		#endregion
	}
	#endregion
}
