/*
 * Groups DIGIDetailDATA lines under one SCALENO and RECEIPTNO pair, with a detail list that is
 * created on first read.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class DIGITotalDATA
    {
        private int _SCALENO;
        private int _RECEIPTNO;
        private IList<DIGIDetailDATA> _theDIGIDeatil;

        public int SCALENO
        {
            get { return _SCALENO; }
            set { _SCALENO = value; }
        }

        public int RECEIPTNO
        {
            get { return _RECEIPTNO; }
            set { _RECEIPTNO = value; }
        }

        public IList<DIGIDetailDATA> TheDIGIDeatil
        {
            get
            {
                // Creating the list lazily lets callers Add to TheDIGIDeatil without a null check;
                // assigning null yields a fresh empty list on the next read.
                if (_theDIGIDeatil == null)
                {
                    _theDIGIDeatil = new List<DIGIDetailDATA>();
                }
                return _theDIGIDeatil;
            }
            set { _theDIGIDeatil = value; }
        }
    }
}
