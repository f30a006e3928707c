/*
 * Maps a PC name string to an int Shenaseh; both are plain fields, starting at null and 0, with no
 * checks on either.
 */
namespace Telbelor.Model.Data
{
    public class PcShenasehDATA
    {
        private string _PcName;

        private int _Shenaseh;
        
        public string PcName
        {
            get
            {
                return _PcName;
            }
            set
            {
                _PcName = value;
            }
        }
        
        public int Shenaseh
        {
            get
            {
                return _Shenaseh;
            }
            set
            {
                _Shenaseh = value;
            }
        }
    }
}
