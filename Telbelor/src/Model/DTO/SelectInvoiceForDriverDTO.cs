/*
 * Holds one invoice summary: an int id and number, a date, decimal TotalPrice and TotalVazn,
 * customer name, phone, mobile and address text, and an IsSelect flag, all plain stored values.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SelectInvoiceForDriverDTO
    {
        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        private int _InvoiceNumber;

        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        private DateTime _InvoiceDate;

        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        /// <summary>
        /// TotalPrice and TotalVazn are stored totals, not sums over item lines; the class holds no
        /// items, so they are only as current as whoever set them.
        /// </summary>
        private decimal _TotalPrice;

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private decimal _TotalVazn;

        public decimal TotalVazn
        {
            get { return _TotalVazn; }
            set { _TotalVazn = value; }
        }

        private string _CustomerName;

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private string _OfficeTel;

        public string OfficeTel
        {
            get { return _OfficeTel; }
            set { _OfficeTel = value; }
        }

        private string _OfficeMobile;

        public string OfficeMobile
        {
            get { return _OfficeMobile; }
            set { _OfficeMobile = value; }
        }

        private string _Address;

        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// IsSelect starts false, and the class does not implement change notification, so anything
        /// showing this flag is not told when code sets it.
        /// </summary>
        private bool _IsSelect;

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }



    }
}
