/*
 * Flat record with a long Radif, mostly string fields (KharidarName, KharidarAddress,
 * KalaKhadamatName, KharidDate, KharidPrice, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh), three
 * int codes and two bool flags. Each property is a plain pass-through. No constructor is declared,
 * so C# supplies a parameterless one that leaves the strings null, the ints 0 and the bools false.
 */
namespace Telbelor.Model.Data.TTMSDATA
{
	#region Emtenae_DetailDATA
	public class Emtenae_DetailDATA
	{			
		#region Propertise
		
		private long _Radif;
		public long Radif
		{
			get { return _Radif; }
			set { _Radif = value; }
		}

		private string _KharidarName;
		public string KharidarName
		{
			get { return _KharidarName; }
			set { _KharidarName = value; }
		}

		private string _KharidarAddress;
		public string KharidarAddress
		{
			get { return _KharidarAddress; }
			set { _KharidarAddress = value; }
		}

		private string _KalaKhadamatName;
		public string KalaKhadamatName
		{
			get { return _KalaKhadamatName; }
			set { _KalaKhadamatName = value; }
		}

		/// <summary>
		/// Date and price are strings, so no parsing or format check happens here; turning them
		/// into dates or numbers is left to whoever reads the row.
		/// </summary>
		private string _KharidDate;
		public string KharidDate
		{
			get { return _KharidDate; }
			set { _KharidDate = value; }
		}

		private string _KharidPrice;
		public string KharidPrice
		{
			get { return _KharidPrice; }
			set { _KharidPrice = value; }
		}

		/// <summary>
		/// Being a bool, it has only two states, and false doubles as the unset default.
		/// </summary>
		private bool _BargashtType;
		public bool BargashtType
		{
			get { return _BargashtType; }
			set { _BargashtType = value; }
		}

		private string _MaliatArzeshAfzoodeh;
		public string MaliatArzeshAfzoodeh
		{
			get { return _MaliatArzeshAfzoodeh; }
			set { _MaliatArzeshAfzoodeh = value; }
		}

		private string _AvarezArzeshAfzoodeh;
		public string AvarezArzeshAfzoodeh
		{
			get { return _AvarezArzeshAfzoodeh; }
			set { _AvarezArzeshAfzoodeh = value; }
		}

		private int _StateCode;
		public int StateCode
		{
			get { return _StateCode; }
			set { _StateCode = value; }
		}

		private int _CityCode;
		public int CityCode
		{
			get { return _CityCode; }
			set { _CityCode = value; }
		}

		private int _HCKharidarTypeCode;
		public int HCKharidarTypeCode
		{
			get { return _HCKharidarTypeCode; }
			set { _HCKharidarTypeCode = value; }
		}

		private bool _Takhfif;
		public bool Takhfif
		{
			get { return _Takhfif; }
			set { _Takhfif = value; }
		}

		#endregion Propertise		
	}
	#endregion Emtenae_DetailDATA
}
