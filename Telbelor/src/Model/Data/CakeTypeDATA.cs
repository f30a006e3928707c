/*
 * Stores a cake type's id, name, raw byte-array MyTimeStamp and a PriceAddedValue decimal, with no
 * logic; the timestamp stays null and the decimal 0 until something sets them.
 */
namespace Telbelor.Model.Data
{
	public class CakeTypeDATA
	{
		private int _CakeTypeId ;
		public int CakeTypeId
		{
			get{return _CakeTypeId;}
			set{_CakeTypeId = value;}
		}
		private string _CakeTypeName;
		public string CakeTypeName
		{
			get{return _CakeTypeName;}
			set{_CakeTypeName = value;}
		}
		private byte[] _myTimeStamp;
		public byte[] MyTimeStamp
		{
		  get{return _myTimeStamp;}
		  set{_myTimeStamp = value;}
		}
		private decimal _PriceAddedValue;

		public decimal PriceAddedValue
		{
			get { return _PriceAddedValue; }
			set { _PriceAddedValue = value; }
		}
	}

}
