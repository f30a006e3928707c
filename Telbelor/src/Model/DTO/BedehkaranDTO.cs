/*
 * Holds one customer's sums and descriptive fields as plain properties with no logic; values are
 * kept exactly as assigned.
 */
namespace Telbelor.Model.DTO
{
    public class BedehkaranDTO
    {
		/// <summary>
		/// CustomerId is an int starting at 0, whereas CustomerCode and SarfaslCode are strings, so
		/// those codes keep any leading zeros or letters.
		/// </summary>
		private int _CustomerId;
		public int CustomerId
		{
			set { _CustomerId = value; }
			get { return _CustomerId; }
		}
		private string _CustomerCode;
		public string CustomerCode
		{
			set { _CustomerCode = value; }
			get { return _CustomerCode; }
		}
		private string _SarfaslCode;
		public string SarfaslCode
		{
			set { _SarfaslCode = value; }
			get { return _SarfaslCode; }
		}
		private string _FullName;
		public string FullName
		{
			set { _FullName = value; }
			get { return _FullName; }
		}
		private decimal _SumBed;
		public decimal SumBed
		{
			set { _SumBed = value; }
			get { return _SumBed; }
		}
		private decimal _SumBes;
		public decimal SumBes
		{
			set { _SumBes = value; }
			get { return _SumBes; }
		}
		/// <summary>
		/// SumMandeh is its own field and is never derived from SumBed and SumBes here; all three
		/// start at 0 and can disagree unless whoever fills the object sets them consistently.
		/// </summary>
		private decimal _SumMandeh;
		public decimal SumMandeh
		{
			set { _SumMandeh = value; }
			get { return _SumMandeh; }
		}
		private string _Tashkhis;
		public string Tashkhis
		{
			set { _Tashkhis = value; }
			get { return _Tashkhis; }
		}
		private string	 _RegionName;
		public string	 RegionName
		{
			set { _RegionName = value; }
			get { return _RegionName; }
		}
		private string _Job;
		public string Job
		{
			set { _Job = value; }
			get { return _Job; }
		}
		/// <summary>
		/// Reserve1 to Reserve4 are four independent string slots that start null; the class gives
		/// them no meaning beyond storing what is assigned.
		/// </summary>
		private string _Reserve1;
		public string Reserve1
		{
			set { _Reserve1 = value; }
			get { return _Reserve1; }
		}
		private string _Reserve2;
		public string Reserve2
		{
			set { _Reserve2 = value; }
			get { return _Reserve2; }
		}
		private string _Reserve3;
		public string Reserve3
		{
			set { _Reserve3 = value; }
			get { return _Reserve3; }
		}
		private string _Reserve4;
		public string Reserve4
		{
			set { _Reserve4 = value; }
			get { return _Reserve4; }
		}
	}
}
