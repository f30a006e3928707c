/*
 * Carries one row that ties an RFID string and a customer to an invoice. It holds the invoice id,
 * number and date; the customer id, code and name; a TakhfifPersent value; four F-prefixed
 * amounts; the subtotal, discount, charge and total; an IsActive string with its InActiveReason;
 * and a DefineDate with the UserName. Each property is a direct get/set over its own field, so no
 * total is computed here and no two fields are kept in step. The object is only as consistent as
 * the code that fills it.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class RFIDKardexDTO
    {
        private int _InvoiceId;
        private int _CustomerId;
        private string _RFID;
        /// <summary>
        /// No range check is applied, so any decimal, including a negative one, is stored.
        /// </summary>
        private decimal _TakhfifPersent;
        private string _CustomerCode;
        private string _FullName;
        private int _InvoiceNumber;
        private DateTime _InvoiceDate;
        private decimal _FNaghd;
        /// <summary>
        /// Spelled Fcart with a lower-case c, unlike FCart in AmarInvoiceDTO, so name-based mapping
        /// or reflection must use this exact spelling.
        /// </summary>
        private decimal _Fcart;
        private decimal _FCheck;
        private decimal _FNesieh;
        /// <summary>
        /// SubTotalPrice, TotalDiscount, TotalCharge and TotalPrice are stored independently, and
        /// none is computed from the others here.
        /// </summary>
        private decimal _SubTotalPrice;
        private decimal _TotalDiscount;
        private decimal _TotalCharge;
        private decimal _TotalPrice;
        /// <summary>
        /// IsActive is a string, not a bool, so its values are whatever the filler writes.
        /// InActiveReason is also free text and is not cleared when IsActive changes.
        /// </summary>
        private string _IsActive;
        private string _InActiveReason;
        /// <summary>
        /// InvoiceDate and DefineDate are value-type DateTimes that read as DateTime.MinValue until
        /// set.
        /// </summary>
        private DateTime _DefineDate;
        private string _UserName;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        public string RFID
        {
            get { return _RFID; }
            set { _RFID = value; }
        }
        public decimal TakhfifPersent
        {
            get { return _TakhfifPersent; }
            set { _TakhfifPersent = value; }
        }
        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }
        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        public decimal FNaghd
        {
            get { return _FNaghd; }
            set { _FNaghd = value; }
        }
        public decimal Fcart
        {
            get { return _Fcart; }
            set { _Fcart = value; }
        }
        public decimal FCheck
        {
            get { return _FCheck; }
            set { _FCheck = value; }
        }
        public decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }
        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }
        public decimal TotalDiscount
        {
            get { return _TotalDiscount; }
            set { _TotalDiscount = value; }
        }
        public decimal TotalCharge
        {
            get { return _TotalCharge; }
            set { _TotalCharge = value; }
        }
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        public string InActiveReason
        {
            get { return _InActiveReason; }
            set { _InActiveReason = value; }
        }
        public DateTime DefineDate
        {
            get { return _DefineDate; }
            set { _DefineDate = value; }
        }
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
    }    
}
