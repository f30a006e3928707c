/*
 * Holds a name under a numeric id together with a timestamp byte array; each property only reads
 * and writes its backing field.
 */
namespace Telbelor.Model.Data 
{
	public class RoomPazireshTypeDATA
	{
		private int _RoomPazireshTypeId;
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
		private string _RoomPazireshTypeName;
		public string RoomPazireshTypeName
		{
		get
		{
		return _RoomPazireshTypeName;
		}
		set
		{
		_RoomPazireshTypeName = value;
		}
		}
		private byte[] _myTimeStamp;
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
	}
