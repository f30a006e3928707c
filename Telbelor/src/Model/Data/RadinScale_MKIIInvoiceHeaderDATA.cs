/*
 * Holds an invoice header with three ints and a list of detail items. The list is created empty on
 * first read, so callers can add details straight to it and the getter never returns null.
 */
using System.Collections.Generic;
using Telbelor.Model.Data;

namespace Telbelor.Model.Data
{
    public class RadinScale_MKIIInvoiceHeaderDATA
    {
        private int _Id;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// InvoiceNo and InvoiceSerialNo are separate ints, neither derived from Id.
        /// </summary>
        private int _InvoiceNo;

        public int InvoiceNo
        {
            get { return _InvoiceNo; }
            set { _InvoiceNo = value; }
        }

        private int _InvoiceSerialNo;

        public int InvoiceSerialNo
        {
            get { return _InvoiceSerialNo; }
            set { _InvoiceSerialNo = value; }
        }

        /// <summary>
        /// Assigning a list keeps that very instance, so later changes to it show here. Assigning
        /// null clears it, and the next read builds a new empty list.
        /// </summary>
        private IList<RadinScale_MKIIInvoiceDetailDATA> _theMKIIInvoiceDetailList;

        public IList<RadinScale_MKIIInvoiceDetailDATA> TheMKIIInvoiceDetailList
        {
            get
            {
                if (_theMKIIInvoiceDetailList == null)
                {
                    _theMKIIInvoiceDetailList = new List<RadinScale_MKIIInvoiceDetailDATA>();
                }
                return _theMKIIInvoiceDetailList;
            }
            set { _theMKIIInvoiceDetailList = value; }
        }
    }
}
