/*
 * Holds one user daily note: its id, FullName and UserName, note type, two note counters, the
 * note's day, time and date, a NoteMozoName, the Sharh text, and a second SabtDay, SabtTime and
 * SabtDate set. All members are expression-bodied properties over plain fields with no checks.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class UserDailyNoteDTO
    {
        private int _UserDailyNoteId;
        public int UserDailyNoteId { get => _UserDailyNoteId; set => _UserDailyNoteId = value; }

        private string _FullName;

        public string FullName { get => _FullName; set => _FullName = value; }
        private string _NoteType;

        public string NoteType { get => _NoteType; set => _NoteType = value; }

        /// <summary>
        /// NoteNumberKol and DailyNoteNumber are two independent ints; neither is computed from the
        /// other here.
        /// </summary>
        private int _NoteNumberKol;

        public int NoteNumberKol { get => _NoteNumberKol; set => _NoteNumberKol = value; }

        private int _DailyNoteNumber;

        public int DailyNoteNumber { get => _DailyNoteNumber; set => _DailyNoteNumber = value; }

        /// <summary>
        /// Day and time are kept as strings beside the DateTime NoteDate, and the three are not
        /// kept in agreement, so a caller setting one must set the others; the Sabt fields follow
        /// the same split.
        /// </summary>
        private string _NoteDay;

        public string NoteDay { get => _NoteDay; set => _NoteDay = value; }

        private string _NoteTime;

        public string NoteTime { get => _NoteTime; set => _NoteTime = value; }

        private DateTime _NoteDate;

        public DateTime NoteDate { get => _NoteDate; set => _NoteDate = value; }

        private string _NoteMozoName;

        public string NoteMozoName { get => _NoteMozoName; set => _NoteMozoName = value; }

        private string _Sharh;

        public string Sharh { get => _Sharh; set => _Sharh = value; }

        private string _SabtDay;

        public string SabtDay { get => _SabtDay; set => _SabtDay = value; }

        private string _SabtTime;

        public string SabtTime { get => _SabtTime; set => _SabtTime = value; }

        private DateTime _SabtDate;

        public DateTime SabtDate { get => _SabtDate; set => _SabtDate = value; }

        private string _UserName;

        public string UserName { get => _UserName; set => _UserName = value; }
    }
}
