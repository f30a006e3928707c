/*
 * Holds one PreInvoice row for a list where rows can be picked: ids of the customer, status, sanad
 * and user, the number, date and totals, the display names, and an IsSelect flag. Names such as
 * FirstName, LastName, SanadNumber and UserName are stored next to their ids rather than looked
 * up, so they stay as loaded even if the id is later changed. No property computes anything.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class PreInvoiceWithSelectDTO
    {
        private int _PreInvoiceId;
        private int _CustomerId;
        /// <summary>
        /// StatusId, SanadId and UserId are plain ints that default to 0; nothing here checks that
        /// they point at an existing record.
        /// </summary>
        private int _StatusId;
        private int _SanadId;
        private int _UserId;
        private string _PreInvoiceType;
        private int _PreInvoiceNumber;
        private DateTime _PreInvoiceDate;
        private decimal _TotalPrice;
        /// <summary>
        /// TotalProduct is a decimal like TotalPrice, so non-whole totals are kept exactly; neither
        /// total is recomputed here.
        /// </summary>
        private decimal _TotalProduct;
        private string _FirstName;
        private string _LastName;
        private string _SanadNumber;
        private string _UserName;
        private string _Description;
        /// <summary>
        /// IsSelect starts false on every new instance, and nothing here sets it, so any selection
        /// lasts only while the caller keeps this object.
        /// </summary>
        private bool _IsSelect;

        public int PreInvoiceId
        {
            get { return _PreInvoiceId; }
            set { _PreInvoiceId = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public string PreInvoiceType
        {
            get { return _PreInvoiceType; }
            set { _PreInvoiceType = value; }
        }

        public int PreInvoiceNumber
        {
            get { return _PreInvoiceNumber; }
            set { _PreInvoiceNumber = value; }
        }

        public DateTime PreInvoiceDate
        {
            get { return _PreInvoiceDate; }
            set { _PreInvoiceDate = value; }
        }

        /// <summary>
        /// The properties list TotalProduct before TotalPrice, the reverse of the field order
        /// above; code that depends on member order will see the property order.
        /// </summary>
        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        public string SanadNumber
        {
            get { return _SanadNumber; }
            set { _SanadNumber = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
    }
}
