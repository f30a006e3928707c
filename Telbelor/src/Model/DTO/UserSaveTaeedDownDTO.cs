/*
 * Holds a set of int counts, one per FewN field, plus FirstPos and EndPos ints; every property is
 * a plain pass-through with no totals or checks.
 */
namespace Telbelor.Model.DTO
{
    public class UserSaveTaeedDownDTO
    {
        /// <summary>
        /// Each FewN field holds an int named after its N; nothing here multiplies or adds them, so
        /// any grand total is worked out by the caller.
        /// </summary>
        private int _Few1000000;
        private int _Few500000;
        private int _Few100000;
        private int _Few50000;
        private int _Few20000;
        private int _Few10000;
        private int _Few5000;
        private int _Few2000;
        private int _Few1000;
        private int _Few500;
        /// <summary>
        /// EndPos is declared before FirstPos, and both read 0 until set; nothing here checks that
        /// one is at or below the other.
        /// </summary>
        private int _EndPos;
        private int _FirstPos;

        public int Few1000000
        {
            get { return _Few1000000; }
            set { _Few1000000 = value; }
        }

        public int Few500000
        {
            get { return _Few500000; }
            set { _Few500000 = value; }
        }

        public int Few100000
        {
            get { return _Few100000; }
            set { _Few100000 = value; }
        }

        public int Few50000
        {
            get { return _Few50000; }
            set { _Few50000 = value; }
        }

        public int Few20000
        {
            get { return _Few20000; }
            set { _Few20000 = value; }
        }

        public int Few10000
        {
            get { return _Few10000; }
            set { _Few10000 = value; }
        }

        public int Few5000
        {
            get { return _Few5000; }
            set { _Few5000 = value; }
        }

        public int Few2000
        {
            get { return _Few2000; }
            set { _Few2000 = value; }
        }

        public int Few1000
        {
            get { return _Few1000; }
            set { _Few1000 = value; }
        }

        public int Few500
        {
            get { return _Few500; }
            set { _Few500 = value; }
        }

        public int EndPos
        {
            get { return _EndPos; }
            set { _EndPos = value; }
        }

        public int FirstPos
        {
            get { return _FirstPos; }
            set { _FirstPos = value; }
        }
    }
}
