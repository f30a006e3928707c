/*
 * Records one save by a user, with ModirId, UserId, the save date and time, a run of integer
 * counts named by number, and integer totals such as TotalNaghdi, TotalForoosh, TotalBargashti,
 * TotalSandogh, TotalPos, TotalDaryafti and Taraz. Every property is a plain field. No total is
 * derived from the counts and no relationship between totals is checked, so whoever fills the
 * object must compute them. The key UserSaveTaeedId is long, while all amounts are int.
 */
using System;

namespace Telbelor.Model.Data
{
    public class UserSaveTaeedDATA
    {
        private int _ModirId;
        public int ModirId
        {
            get { return _ModirId; }
            set { _ModirId = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private DateTime _SaveDate;
        public DateTime SaveDate
        {
            get { return _SaveDate; }
            set { _SaveDate = value; }
        }

        /// <summary>
        /// The time is free text separate from SaveDate; nothing checks that the two agree.
        /// </summary>
        private string _SaveTime;
        public string SaveTime
        {
            get { return _SaveTime; }
            set { _SaveTime = value; }
        }

        /// <summary>
        /// Each FewN field holds its own count. This class neither scales the counts nor sums them,
        /// so any total built from them is left to the caller, and being int a count can also be
        /// negative.
        /// </summary>
        private int _Few1000000;
        public int Few1000000
        {
            get { return _Few1000000; }
            set { _Few1000000 = value; }
        }

        private int _Few500000;
        public int Few500000
        {
            get { return _Few500000; }
            set { _Few500000 = value; }
        }

        private int _Few100000;
        public int Few100000
        {
            get { return _Few100000; }
            set { _Few100000 = value; }
        }

        private int _Few50000;
        public int Few50000
        {
            get { return _Few50000; }
            set { _Few50000 = value; }
        }

        private int _Few20000;
        public int Few20000
        {
            get { return _Few20000; }
            set { _Few20000 = value; }
        }

        private int _Few10000;
        public int Few10000
        {
            get { return _Few10000; }
            set { _Few10000 = value; }
        }

        private int _Few5000;
        public int Few5000
        {
            get { return _Few5000; }
            set { _Few5000 = value; }
        }

        private int _Few2000;
        public int Few2000
        {
            get { return _Few2000; }
            set { _Few2000 = value; }
        }

        private int _Few1000;
        public int Few1000
        {
            get { return _Few1000; }
            set { _Few1000 = value; }
        }

        private int _Few500;
        public int Few500
        {
            get { return _Few500; }
            set { _Few500 = value; }
        }

        /// <summary>
        /// Totals are int, so any sum above int.MaxValue (2,147,483,647) cannot be held; for
        /// example, 3,000 times 1,000,000 already exceeds it.
        /// </summary>
        private int _TotalNaghdi;
        public int TotalNaghdi
        {
            get { return _TotalNaghdi; }
            set { _TotalNaghdi = value; }
        }

        private int _TotalForoosh;
        public int TotalForoosh
        {
            get { return _TotalForoosh; }
            set { _TotalForoosh = value; }
        }

        private int _TotalBargashti;
        public int TotalBargashti
        {
            get { return _TotalBargashti; }
            set { _TotalBargashti = value; }
        }

        private int _TotalSandogh;
        public int TotalSandogh
        {
            get { return _TotalSandogh; }
            set { _TotalSandogh = value; }
        }

        /// <summary>
        /// EndPos, FirstPos and TotalPos are stored independently; TotalPos is not computed from
        /// the other two here.
        /// </summary>
        private int _EndPos;
        public int EndPos
        {
            get { return _EndPos; }
            set { _EndPos = value; }
        }

        private int _FirstPos;
        public int FirstPos
        {
            get { return _FirstPos; }
            set { _FirstPos = value; }
        }

        private int _TotalPos;
        public int TotalPos
        {
            get { return _TotalPos; }
            set { _TotalPos = value; }
        }

        private int _TotalDaryafti;
        public int TotalDaryafti
        {
            get { return _TotalDaryafti; }
            set { _TotalDaryafti = value; }
        }

        /// <summary>
        /// Taraz is only stored; nothing in this class computes it from the other totals.
        /// </summary>
        private int _Taraz;
        public int Taraz
        {
            get { return _Taraz; }
            set { _Taraz = value; }
        }

        private long _UserSaveTaeedId;
        public long UserSaveTaeedId
        {
            get { return _UserSaveTaeedId; }
            set { _UserSaveTaeedId = value; }
        }

        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}
