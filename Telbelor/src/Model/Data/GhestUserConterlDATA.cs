/*
 * Stores ghest settings: a notebook name, two comment strings and an Entered flag. It is plain
 * storage with no logic.
 */
namespace Telbelor.Model.Data
{
    public class GhestUserConterlDATA
    {
        private string _GhestNoteBookName;

        public string GhestNoteBookName
        {
            get { return _GhestNoteBookName; }
            set { _GhestNoteBookName = value; }
        }
        private string _GhestComment1;

        public string GhestComment1
        {
            get { return _GhestComment1; }
            set { _GhestComment1 = value; }
        }
        private string _GhestComment2;

        public string GhestComment2
        {
            get { return _GhestComment2; }
            set { _GhestComment2 = value; }
        }
        /// <summary>
        /// False on a new instance. The three strings start null.
        /// </summary>
        private bool _Entered;

        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
    }
}
