/*
 * Pairs a VasetehId with a MasirId; both integer properties read and write their private fields
 * with no checks and default to 0.
 */
namespace Telbelor.Model.Data
{
    public class Android_VisitorMasirDATA
    {

        private int _VasetehId;
        private int _MasirId;

        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }

        public int MasirId
        {
            get { return _MasirId; }
            set { _MasirId = value; }
        }
    }
}
