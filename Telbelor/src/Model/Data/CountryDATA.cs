/*
 * Stores a country's id, name, code and raw byte-array MyTimeStamp with no logic or checks; unset
 * values are 0 or null.
 */
namespace Telbelor.Model.Data
{
	public class CountryDATA
	{
		private int _CountryId ;
		public int CountryId
		{
			get{return _CountryId;}
			set{_CountryId = value;}
		}
		private string _CountryName;
		public string CountryName
		{
			get{return _CountryName;}
			set{_CountryName = value;}
		}
		private string _CountryCode;
		public string CountryCode
		{
			get{return _CountryCode;}
			set{_CountryCode = value;}
		}
		private byte[] _myTimeStamp;
		public byte[] MyTimeStamp
		{
		  get{return _myTimeStamp;}
		  set{_myTimeStamp = value;}
		}
	}

}
