/*
 * Links one Invoice_Tolid record to a Sarfasl by id and holds a decimal HazinehValue and a
 * timestamp array. TheSarfasl is created empty on first read when null.
 */
namespace Telbelor.Model.Data
{
	public class Invoice_TolidHazinehSarfaslDATA
	{
		private int _Invoice_TolidHazinehSarfaslId;

		private int _Invoice_TolidId;
		
		private int _HazinehSarfaslId;

		private SarfaslDATA _theSarfasl;

		private decimal _HazinehValue;
		
		private byte[] _myTimeStamp;

		public int Invoice_TolidHazinehSarfaslId
		{
			get
			{
				return _Invoice_TolidHazinehSarfaslId;
			}
			set
			{
				_Invoice_TolidHazinehSarfaslId = value;
			}
		}

		public int Invoice_TolidId
		{
			get
			{
				return _Invoice_TolidId;
			}
			set
			{
				_Invoice_TolidId = value;
			}
		}

		/// <summary>
		/// HazinehSarfaslId and TheSarfasl are separate; setting either leaves the other unchanged.
		/// </summary>
		public int HazinehSarfaslId
		{
			get
			{
				return _HazinehSarfaslId;
			}
			set
			{
				_HazinehSarfaslId = value;
			}
		}

		public SarfaslDATA TheSarfasl
		{
			get
			{
				if ((_theSarfasl == null))
				{
					_theSarfasl = new SarfaslDATA();
				}
				return _theSarfasl;
			}
			set
			{
				_theSarfasl = value;
			}
		}

		/// <summary>
		/// Kept as a decimal and stored exactly as given, with no rounding or sign check here.
		/// </summary>
		public decimal HazinehValue
		{
			get
			{
				return _HazinehValue;
			}
			set
			{
				_HazinehValue = value;
			}
		}
		
		public byte[] MyTimeStamp
		{
			get { return _myTimeStamp; }
			set { _myTimeStamp = value; }
		}
	}
}
