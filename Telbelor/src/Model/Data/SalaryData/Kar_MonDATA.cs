/*
 * Holds one monthly Kar_Mon record: a long ID, year and month strings, a link to a Kar_Spec by id
 * and by object, several long and decimal amounts, a bool type flag and a row timestamp. Only
 * TheKar_Spec does more than pass a field through: reading it creates an empty Kar_SpecDATA on
 * first use, so callers can reach its members without a null check.
 */
namespace Telbelor.Model.Data.SalaryData
{
    public class Kar_MonDATA
    {
        /// <summary>
        /// ID and Mon_Kar_ID are longs, so they can hold values beyond the int range used by most
        /// other records here.
        /// </summary>
        private long _ID;
        /// <summary>
        /// Mon_YY and Mon_MM are strings rather than numbers, so comparing them sorts as text
        /// unless a caller parses them.
        /// </summary>
        private string _Mon_YY;
        private string _Mon_MM;
        /// <summary>
        /// Mon_Kar_ID and _theKar_Spec are separate; setting the id does not load or replace the
        /// object, and setting the object does not change the id.
        /// </summary>
        private long _Mon_Kar_ID;
        private Kar_SpecDATA _theKar_Spec;
        private string _Mon_Seq;
        private string _MonPym;
        /// <summary>
        /// Mon_Bimeh, Mon_Tdd and Mon_Disk are longs, while the Mon_T and Mon_Bim amounts below are
        /// decimals.
        /// </summary>
        private long _Mon_Bimeh;
        private long _Mon_Tdd;
        private decimal _Mon_TRooz;
        private decimal _Mon_TMah;
        private decimal _Mon_TMaz;
        private decimal _Mon_TMash;
        private decimal _Mon_TTotl;
        private decimal _Mon_BimK;
        private decimal _Mon_BimF;
        private decimal _Mon_BimB;
        /// <summary>
        /// Mon_LType is a bool, so it reads false until set.
        /// </summary>
        private bool _Mon_LType;
        private long _Mon_Disk;
        private decimal _Mon_Bimh;
        /// <summary>
        /// The timestamp is held as a byte array and returned as the same array reference it was
        /// given.
        /// </summary>
        private byte[] _myTimeStamp;

        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string Mon_YY
        {
            get { return _Mon_YY; }
            set { _Mon_YY = value; }
        }

        public string Mon_MM
        {
            get { return _Mon_MM; }
            set { _Mon_MM = value; }
        }

        public long Mon_Kar_ID
        {
            get { return _Mon_Kar_ID; }
            set { _Mon_Kar_ID = value; }
        }

        public Kar_SpecDATA TheKar_Spec
        {
            get
            {
                // A null field, whether never set or set to null, is replaced here by a new
                // Kar_SpecDATA that is stored and returned, so this getter never yields null and
                // later reads return that same instance.
                if (_theKar_Spec == null )
                {_theKar_Spec = new Kar_SpecDATA();}
                return _theKar_Spec; }
            set { _theKar_Spec = value; }
        }

        public string Mon_Seq
        {
            get { return _Mon_Seq; }
            set { _Mon_Seq = value; }
        }

        public string MonPym
        {
            get { return _MonPym; }
            set { _MonPym = value; }
        }

        public long Mon_Bimeh
        {
            get { return _Mon_Bimeh; }
            set { _Mon_Bimeh = value; }
        }

        public long Mon_Tdd
        {
            get { return _Mon_Tdd; }
            set { _Mon_Tdd = value; }
        }

        public decimal Mon_TRooz
        {
            get { return _Mon_TRooz; }
            set { _Mon_TRooz = value; }
        }

        public decimal Mon_TMah
        {
            get { return _Mon_TMah; }
            set { _Mon_TMah = value; }
        }

        public decimal Mon_TMaz
        {
            get { return _Mon_TMaz; }
            set { _Mon_TMaz = value; }
        }

        public decimal Mon_TMash
        {
            get { return _Mon_TMash; }
            set { _Mon_TMash = value; }
        }

        public decimal Mon_TTotl
        {
            get { return _Mon_TTotl; }
            set { _Mon_TTotl = value; }
        }

        public decimal Mon_BimK
        {
            get { return _Mon_BimK; }
            set { _Mon_BimK = value; }
        }

        public decimal Mon_BimF
        {
            get { return _Mon_BimF; }
            set { _Mon_BimF = value; }
        }

        public decimal Mon_BimB
        {
            get { return _Mon_BimB; }
            set { _Mon_BimB = value; }
        }

        public bool Mon_LType
        {
            get { return _Mon_LType; }
            set { _Mon_LType = value; }
        }

        public long Mon_Disk
        {
            get { return _Mon_Disk; }
            set { _Mon_Disk = value; }
        }

        public decimal Mon_Bimh
        {
            get { return _Mon_Bimh; }
            set { _Mon_Bimh = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
