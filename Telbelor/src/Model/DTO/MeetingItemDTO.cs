/*
 * Holds a MeetingId with three text fields, stored as given with no logic.
 */
namespace Telbelor.Model.DTO
{
    public class MeetingItemDTO
    {
        private int _MeetingId;
        public int MeetingId
        {
            set { _MeetingId = value; }
            get { return _MeetingId; }
        }
        private string _KarmandName;
        public string KarmandName
        {
            set { _KarmandName = value; }
            get { return _KarmandName; }
        }
        /// <summary>
        /// HazerGhayeb is a free string, so no fixed set of values is enforced, and ReasonOfGhayeb
        /// is stored whatever HazerGhayeb holds.
        /// </summary>
        private string _HazerGhayeb;
        public string HazerGhayeb
        {
            set { _HazerGhayeb = value; }
            get { return _HazerGhayeb; }
        }
        private string _ReasonOfGhayeb;
        public string ReasonOfGhayeb
        {
            set { _ReasonOfGhayeb = value; }
            get { return _ReasonOfGhayeb; }
        }
    }
}
