/*
 * Holds one location record: an int id, an int VisitorId, a DateTime with its time kept separately
 * as text, and decimal Latitude and Longitude. Decimal keeps the assigned digits exactly, and no
 * range check applies, so a value such as 200 is accepted.
 */
using System;

namespace Telbelor.Model.Data
{
	#region VisitorsLocationsDATA
	public class VisitorsLocationsDATA
	{
		#region Properties

		private int _VisitorsLocationsId;
		public int VisitorsLocationsId
		{
			get { return _VisitorsLocationsId; }
			set { _VisitorsLocationsId = value; }
		}
		
		private int _VisitorId;
		public int VisitorId
		{
			get { return _VisitorId; }
			set { _VisitorId = value; }
		}
		
		private DateTime _SabtDate;
		public DateTime SabtDate
		{
			get { return _SabtDate; }
			set { _SabtDate = value; }
		}
		
		private string _SabtTime;
		public string SabtTime
		{
			get { return _SabtTime; }
			set { _SabtTime = value; }
		}
		
		private decimal _Latitude;
		public decimal Latitude
		{
			get { return _Latitude; }
			set { _Latitude = value; }
		}
		
		private decimal _Longitude;
		public decimal Longitude
		{
			get { return _Longitude; }
			set { _Longitude = value; }
		}
		#endregion

		#region Constructor
		public VisitorsLocationsDATA()
		{
		}
		#endregion
	}
	#endregion
}
