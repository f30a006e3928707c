/*
 * Groups InvoiceTahvilStatusItemDATA entries under one InvoiceId; MyList is created empty on first
 * read or after null is assigned, so callers can add to it at once.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class InvoiceTahvilStatusDATA
    {

        private int _InvoiceId;
        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        private IList<InvoiceTahvilStatusItemDATA> _myList;
        public IList<InvoiceTahvilStatusItemDATA> MyList
        {
            get
            {
                if (_myList == null)
                {
                    _myList = new List<InvoiceTahvilStatusItemDATA>();
                }

                return _myList;
            }
            set { _myList = value; }
        }

    }
}
