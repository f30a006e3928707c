/*
 * Plain record of an integer id and three strings (name, creator name and
 * EdariReportBaseMozoName), each exposed through a get/set property over its own private field. No
 * defaults are set, so the strings start as null and the id as 0 until assigned.
 */
namespace Telbelor.Model.DTO
{
	#region EdariReportBaseDTO
	public class EdariReportBaseDTO
	{
		#region Properties

		private int _EdariReportBaseId;
		public int EdariReportBaseId
		{
			get { return _EdariReportBaseId; }
			set { _EdariReportBaseId = value; }
		}
		
		private string _EdariReportBaseName;
		public string EdariReportBaseName
		{
			get { return _EdariReportBaseName; }
			set { _EdariReportBaseName = value; }
		}
		
		private string _EdariReportBaseCreatorName;
		public string EdariReportBaseCreatorName
		{
			get { return _EdariReportBaseCreatorName; }
			set { _EdariReportBaseCreatorName = value; }
		}
		
		private string _EdariReportBaseMozoName;
		public string EdariReportBaseMozoName
		{
			get { return _EdariReportBaseMozoName; }
			set { _EdariReportBaseMozoName = value; }
		}
		#endregion

		#region Constructor
		public EdariReportBaseDTO()
		{
		}
		#endregion
	}
	#endregion
}
