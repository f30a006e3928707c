/*
 * Describes one pre-invoice row for a selection list: id, number, date, total price, the
 * customer's name, phones and address, and an IsSelect flag. All are plain properties with no
 * validation, and the total is stored as given rather than summed from items.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SelectPreInvoiceForDriverDTO
    {
        private Int32 _PreInvoiceId;
        public Int32 PreInvoiceId
        {
            get { return _PreInvoiceId; }
            set { _PreInvoiceId = value; }
        }

        private Int32 _PreInvoiceNumber;
        public Int32 PreInvoiceNumber
        {
            get { return _PreInvoiceNumber; }
            set { _PreInvoiceNumber = value; }
        }

        private DateTime _PreInvoiceDate;
        public DateTime PreInvoiceDate
        {
            get { return _PreInvoiceDate; }
            set { _PreInvoiceDate = value; }
        }

        /// <summary>
        /// TotalPrice is a single decimal copied in by the filler. No item rows are held here to
        /// recompute it from.
        /// </summary>
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private String _CustomerName;
        public String CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private String _OfficeTel;
        public String OfficeTel
        {
            get { return _OfficeTel; }
            set { _OfficeTel = value; }
        }

        private String _OfficeMobile;
        public String OfficeMobile
        {
            get { return _OfficeMobile; }
            set { _OfficeMobile = value; }
        }

        private String _Address;
        public String Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// IsSelect defaults to false, so a newly made row starts unselected until code sets it to
        /// true.
        /// </summary>
        private Boolean _IsSelect;
        public Boolean IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
    }
}
