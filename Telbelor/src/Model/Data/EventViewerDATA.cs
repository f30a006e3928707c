/*
 * Holds one event with a name, place, from and to hours, comment, the recording UserId and a
 * MyTimeStamp. EventDate is an int, while the recording moment is a DateTime SabtDate paired with
 * a string SabtTime, so the two dates use different representations. FromHour and ToHour are free
 * strings with no check that one precedes the other.
 */
using System;

namespace Telbelor.Model.Data
{
	public class EventViewerDATA
	{
		private int _EventId ;
		public int EventId
		{
			get{return _EventId;}
			set{_EventId = value;}
		}
		private int _EventDate ;
		public int EventDate
		{
			get{return _EventDate;}
			set{_EventDate = value;}
		}
		private string _EventName ;
		public string EventName
		{
			get{return _EventName;}
			set{_EventName = value;}
		}
		private string _EventPlace ;
		public string EventPlace
		{
			get{return _EventPlace;}
			set{_EventPlace = value;}
		}
		private string _FromHour ;
		public string FromHour
		{
			get{return _FromHour;}
			set{_FromHour = value;}
		}
		private string _ToHour ;
		public string ToHour
		{
			get{return _ToHour;}
			set{_ToHour = value;}
		}
		private string _Comment ;
		public string Comment
		{
			get{return _Comment;}
			set{_Comment = value;}
		}
		private DateTime _SabtDate ;
		public DateTime SabtDate
		{
			get{return _SabtDate;}
			set{_SabtDate = value;}
		}
		private string _SabtTime ;
		public string SabtTime
		{
			get{return _SabtTime;}
			set{_SabtTime = value;}
		}
		private int _UserId ;
		public int UserId
		{
			get{return _UserId;}
			set{_UserId = value;}
		}
		private byte[] _myTimeStamp;
		public byte[] MyTimeStamp
		{
			get{return _myTimeStamp;}
			set{_myTimeStamp = value;}
		}
	}

}
