/*
 * Carries one invoice's header values as independent get/set properties; nothing here computes,
 * checks or links them, and every property returns the last value assigned.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class AndroidInvoiceDTO
    {
        /// <summary>
        /// InvoiceId and AndroidInvoiceId are two separate int fields with no tie kept between
        /// them; both start at 0, so 0 is also what an unset id reads.
        /// </summary>
        private int _InvoiceId;
        public int InvoiceId
        {
            set { _InvoiceId = value; }
            get { return _InvoiceId; }
        }
        private string _VisitorName;
        public string VisitorName
        {
            set { _VisitorName = value; }
            get { return _VisitorName; }
        }
        private int _AndroidInvoiceId;
        public int AndroidInvoiceId
        {
            set { _AndroidInvoiceId = value; }
            get { return _AndroidInvoiceId; }
        }
        private string _CustomerName;
        public string CustomerName
        {
            set { _CustomerName = value; }
            get { return _CustomerName; }
        }
        private string _InvoiceType;
        public string InvoiceType
        {
            set { _InvoiceType = value; }
            get { return _InvoiceType; }
        }
        /// <summary>
        /// The date and the time are held apart: InvoiceDate is a DateTime that reads
        /// DateTime.MinValue when unset, while TimeUser is a free string the class never parses or
        /// combines with the date.
        /// </summary>
        private DateTime _InvoiceDate;
        public DateTime InvoiceDate
        {
            set { _InvoiceDate = value; }
            get { return _InvoiceDate; }
        }
        private string _TimeUser;
        public string TimeUser
        {
            set { _TimeUser = value; }
            get { return _TimeUser; }
        }
        /// <summary>
        /// TotalPrice, TotalProduct and TotalRow are stored exactly as given and never computed
        /// here, so they agree with any other data only if the code that fills the object keeps
        /// them consistent.
        /// </summary>
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            set { _TotalPrice = value; }
            get { return _TotalPrice; }
        }
        private decimal _TotalProduct;
        public decimal TotalProduct
        {
            set { _TotalProduct = value; }
            get { return _TotalProduct; }
        }
        private string _Description;
        public string Description
        {
            set { _Description = value; }
            get { return _Description; }
        }
        private int _TotalRow;
        public int TotalRow
        {
            set { _TotalRow = value; }
            get { return _TotalRow; }
        }
        private string _NahveyehPardakht;
        public string NahveyehPardakht
        {
            set { _NahveyehPardakht = value; }
            get { return _NahveyehPardakht; }
        }
    }
}
