/*
 * Pairs an integer SanadId with a SarfaslCode string as bare get/set properties with no checks, so
 * the code starts as null.
 */
namespace Telbelor.Model.DTO
{
	#region KhadamatSarfaslChangeDTO
	public class KhadamatSarfaslChangeDTO
	{
		#region Properties

		private int _SanadId;
		public int SanadId
		{
			get { return _SanadId; }
			set { _SanadId = value; }
		}
		
		private string _SarfaslCode;
		public string SarfaslCode
		{
			get { return _SarfaslCode; }
			set { _SarfaslCode = value; }
		}
		#endregion

		#region Constructor
		public KhadamatSarfaslChangeDTO()
		{
		}
		#endregion
	}
	#endregion
}
