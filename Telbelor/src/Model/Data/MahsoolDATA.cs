/*
 * Holds a record with an int id, a unit id alongside a UOMData reference, a quantity and three
 * cost amounts, all as plain properties with no derived values.
 */
using Telbelor.Model.Data;

namespace Telbelor.Model.Data
{
    public class MahsoolDATA
    {
        private int _MahsoolId;

        public int MahsoolId
        {
            get { return _MahsoolId; }
            set { _MahsoolId = value; }
        }

        private int _UOMId;

        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }
        /// <summary>
        /// Unlike the lazily built references in SefareshItemDATA, TheUOM is not created on read.
        /// It stays null until assigned, and nothing here keeps it in step with UOMId.
        /// </summary>
        private UOMData _theUOM;

        public UOMData TheUOM
        {
            get { return _theUOM; }
            set { _theUOM = value; }
        }

        /// <summary>
        /// Few and the three Hazineh amounts are decimals that default to 0. No per-unit or total
        /// cost is worked out from them here.
        /// </summary>
        private decimal _Few;

        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        private decimal _Hazineh_Dastmozd;

        public decimal Hazineh_Dastmozd
        {
            get { return _Hazineh_Dastmozd; }
            set { _Hazineh_Dastmozd = value; }
        }

        private decimal _Hazineh_Sabet;

        public decimal Hazineh_Sabet
        {
            get { return _Hazineh_Sabet; }
            set { _Hazineh_Sabet = value; }
        }

        private decimal _Hazineh_Var;

        public decimal Hazineh_Var
        {
            get { return _Hazineh_Var; }
            set { _Hazineh_Var = value; }
        }
    }
}
