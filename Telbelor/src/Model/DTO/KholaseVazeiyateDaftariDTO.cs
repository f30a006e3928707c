/*
 * Summary row keyed by a SarfaslCode string, with its name, three decimal sums and a Tashkhis
 * string. SumMandeh is stored rather than derived: the class never computes it from SumBed and
 * SumBes, so readers see whatever was assigned, even if it disagrees with the other two.
 */
namespace Telbelor.Model.DTO
{
	#region KholaseVazeiyateDaftariDTO
	public class KholaseVazeiyateDaftariDTO
	{
		#region Properties

		private string _SarfaslCode;
		public string SarfaslCode
		{
			get { return _SarfaslCode; }
			set { _SarfaslCode = value; }
		}
		
		private string _SarfaslName;
		public string SarfaslName
		{
			get { return _SarfaslName; }
			set { _SarfaslName = value; }
		}
		
		private decimal _SumBed;
		public decimal SumBed
		{
			get { return _SumBed; }
			set { _SumBed = value; }
		}
		
		private decimal _SumBes;
		public decimal SumBes
		{
			get { return _SumBes; }
			set { _SumBes = value; }
		}
		
		private decimal _SumMandeh;
		public decimal SumMandeh
		{
			get { return _SumMandeh; }
			set { _SumMandeh = value; }
		}
		
		private string _Tashkhis;
		public string Tashkhis
		{
			get { return _Tashkhis; }
			set { _Tashkhis = value; }
		}
		#endregion

		#region Constructor
		public KholaseVazeiyateDaftariDTO()
		{
		}
		#endregion
	}
	#endregion
}
