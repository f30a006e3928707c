/*
 * Mutable record linking an int id, a RoomNumber kept as text, a RoomPazireshTypeName string and a
 * decimal Price, all plain get/set properties. Because RoomNumber is a string, leading zeros are
 * kept and no numeric check applies.
 */
namespace Telbelor.Model.DTO
{
	#region RoomPazireshPricingDTO
	public class RoomPazireshPricingDTO
	{
		#region Properties

		private int _RoomPazireshPricingId;
		public int RoomPazireshPricingId
		{
			get { return _RoomPazireshPricingId; }
			set { _RoomPazireshPricingId = value; }
		}
		
		private string _RoomNumber;
		public string RoomNumber
		{
			get { return _RoomNumber; }
			set { _RoomNumber = value; }
		}
		
		private string _RoomPazireshTypeName;
		public string RoomPazireshTypeName
		{
			get { return _RoomPazireshTypeName; }
			set { _RoomPazireshTypeName = value; }
		}
		
		private decimal _Price;
		public decimal Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		#endregion

		#region Constructor
		public RoomPazireshPricingDTO()
		{
		}
		#endregion
	}
	#endregion
}
