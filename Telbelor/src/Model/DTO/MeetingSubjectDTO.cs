/*
 * Pairs an int id (default 0) with a subject string (default null) as two plain get/set
 * properties.
 */
namespace Telbelor.Model.DTO
{
    public class MeetingSubjectDTO
    {
        private int _MeetingSubjectId;
        private string _Subject;
        public int MeetingSubjectId
        {
            get { return _MeetingSubjectId; }
            set { _MeetingSubjectId = value; }
        }
        public string Subject
        {
            get { return _Subject; }
            set { _Subject = value; }
        }

    }
}
