/*
 * Holds one price for a pairing of a room and a RoomPazireshTypeId, with a decimal Price and a
 * timestamp array. Both navigation properties, TheRoom and TheRoomPazireshType, are created lazily
 * and never return null. Neither is kept in step with RoomNumber or RoomPazireshTypeId.
 */
namespace Telbelor.Model.Data;

public class RoomPazireshPricingDATA
{
	private int _RoomPazireshPricingId;
	private string _RoomNumber;
	private RoomDATA _theRoom;
	private int _RoomPazireshTypeId;
	private RoomPazireshTypeDATA _theRoomPazireshType;
	private decimal _Price;
	private byte[] _myTimeStamp;
	public int RoomPazireshPricingId
	{
		get
		{
			return _RoomPazireshPricingId;
		}
		set
		{
			_RoomPazireshPricingId = value;
		}
	}

	public string RoomNumber
	{
		get
		{
			return _RoomNumber;
		}
		set
		{
			_RoomNumber = value;
		}
	}

	public RoomDATA TheRoom
	{
		get
		{
			// An unset or null-assigned field gets a new default RoomDATA, which is stored for
			// later reads; TheRoomPazireshType below follows the same rule.
			if (_theRoom == null)
			{
				_theRoom = new RoomDATA();
			}
			return _theRoom;
		}
		set
		{
			_theRoom = value;
		}
	}

	public int RoomPazireshTypeId
	{
		get
		{
			return _RoomPazireshTypeId;
		}
		set
		{
			_RoomPazireshTypeId = value;
		}
	}

	public RoomPazireshTypeDATA TheRoomPazireshType
	{
		get
		{
			if (_theRoomPazireshType == null)
			{
				_theRoomPazireshType = new RoomPazireshTypeDATA();
			}
			return _theRoomPazireshType;
		}
		set
		{
			_theRoomPazireshType = value;
		}
	}

	public decimal Price
	{
		get
		{
			return _Price;
		}
		set
		{
			_Price = value;
		}
	}

	public byte[] MyTimeStamp
	{
		get
		{
			return _myTimeStamp;
		}
		set
		{
			_myTimeStamp = value;
		}
	}
}
