/*
 * Holds int print counts for the Kharid, Forosh, BargashtAzKharid, BargashtAzForosh, Havaleh and
 * PishFactor kinds plus an Entered flag, each a plain field behind a get and set.
 */
namespace Telbelor.Model.Data
{
    public class Invoice1SettingPrintDATA
    {

        /// <summary>
        /// No count is range checked; zero or negative values are stored and returned as given.
        /// </summary>
        private int _FewKharidPrint;
        public int FewKharidPrint
        {
            get { return _FewKharidPrint; }
            set { _FewKharidPrint = value; }
        }

        private int _FewForoshPrint;
        public int FewForoshPrint
        {
            get { return _FewForoshPrint; }
            set { _FewForoshPrint = value; }
        }

        private int _FewBargashtAzKharidPrint;
        public int FewBargashtAzKharidPrint
        {
            get { return _FewBargashtAzKharidPrint; }
            set { _FewBargashtAzKharidPrint = value; }
        }

        private int _FewBargashtAzForoshPrint;
        public int FewBargashtAzForoshPrint
        {
            get { return _FewBargashtAzForoshPrint; }
            set { _FewBargashtAzForoshPrint = value; }
        }

        private int _FewHavalehPrint;
        public int FewHavalehPrint
        {
            get { return _FewHavalehPrint; }
            set { _FewHavalehPrint = value; }
        }

        /// <summary>
        /// Entered is a separate bool; writing the counts never changes it, and a new instance
        /// starts with it false and every count at 0.
        /// </summary>
        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        private int _FewPishFactorPrint;
        public int FewPishFactorPrint
        {
            get { return _FewPishFactorPrint; }
            set { _FewPishFactorPrint = value; }
        }

    }
}
