/*
 * Holds a meeting subject: its id, its text and a timestamp byte array, each stored exactly as
 * set.
 */
namespace Telbelor.Model.Data 
{
	public class MeetingSubjectDATA
	{
		private int _MeetingSubjectId;
		public int MeetingSubjectId
		{
		get
		{
		return _MeetingSubjectId;
		}
		set
		{
		_MeetingSubjectId = value;
		}
		}
		private string _Subject;
		public string Subject
		{
		get
		{
		return _Subject;
		}
		set
		{
		_Subject = value;
		}
		}
		private byte[] _myTimeStamp;
		public byte[] MyTimeStamp
		{
		get
		{
		return _myTimeStamp;
		}
		set
		{
		_myTimeStamp = value;
		}
		}
		}
	}
