/*
 * Links a meeting id to a KarmandId, with a bool flag, a reason string and a lazily created
 * CustomerData object.
 */
namespace Telbelor.Model.Data
{
    public class MeetingAazaDATA
    {

        private int _MeetingAazaId;
        private int _MeetingId;
        private int _KarmandId;
        private bool _HazerGhayeb;
        private string _ReasonOfGhayeb;
        private CustomerData _theKarmand;

        public int MeetingAazaId
        {
            get { return _MeetingAazaId; }
            set { _MeetingAazaId = value; }
        }
        public int MeetingId
        {
            get { return _MeetingId; }
            set { _MeetingId = value; }
        }
        public int KarmandId
        {
            get { return _KarmandId; }
            set { _KarmandId = value; }
        }
        /// <summary>
        /// HazerGhayeb defaults to false, and ReasonOfGhayeb is neither cleared nor required when
        /// the flag changes, so the two can be set in any combination.
        /// </summary>
        public bool HazerGhayeb
        {
            get { return _HazerGhayeb; }
            set { _HazerGhayeb = value; }
        }
        public string ReasonOfGhayeb
        {
            get { return _ReasonOfGhayeb; }
            set { _ReasonOfGhayeb = value; }
        }

        /// <summary>
        /// A null value is replaced by a new CustomerData on read; KarmandId is neither consulted
        /// nor updated.
        /// </summary>
        public CustomerData TheKarmand
        {
            get
            {
                if (_theKarmand == null)
                {
                    _theKarmand = new CustomerData();
                }
                return _theKarmand;
            }
            set { _theKarmand = value; }
        }




    }
}
